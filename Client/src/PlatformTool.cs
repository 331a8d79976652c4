/*
 * Singleton MonoBehaviour that fronts the native platform plugin. InitPlatform stores the platform
 * type and branch and pushes per-platform app settings to the plugin. setLoginInfo maps the four
 * raw login strings onto UserId and SessionId according to the platform. The purchase, analytics
 * and dialog methods forward their arguments to RuntimePlugin calls, choosing the call name and
 * argument layout by the stored platform. InitPlatform should run first, because most methods
 * branch on m_Platform, which otherwise stays Yeyou. Login state lives in the four m_PlatformData
 * fields: clearLoginInfo empties them and IsLogin checks only the first.
 */
using UnityEngine;
using System;

using soldaNia.dorlaRia.centerServer.protos;
using AlleFen;

public class PlatformTool : MonoBehaviour
{
    //新登陆接口需要的值
    public static string currentVersionName = "1.0";
    public static int CurrentVersionCode = 5;
    //************************

    public static PlatformTool instance
    {
        get
        {
            // Creates a GameObject hosting the component on first access. DontDestroyOnLoad keeps
            // it, and with it the login fields, alive across scene loads.
            if (_instance == null)
            {
                GameObject go = new GameObject("PlatformTool");
                _instance = go.AddComponent<PlatformTool>();
                DontDestroyOnLoad(go);
            }

            return _instance;
        }
    }

    protected static PlatformTool _instance;

    /// <summary>
    /// Stays Yeyou until InitPlatform sets it. Yeyou, UGame and YiJie share the standalone login
    /// path in Login and GetLoginData.
    /// </summary>
    private PlatformType m_Platform = PlatformType.Yeyou;
    /// <summary>
    /// Keeps -1 until InitPlatform stores a branch.
    /// </summary>
    private int m_Branch = -1;

    public string UserId = string.Empty;
    public string SessionId = string.Empty;
    public string centerIP = string.Empty;
    public int centerPort;

    /// <summary>
    /// Raw login values exactly as passed to setLoginInfo. Their meaning depends on m_Platform; for
    /// UC, for example, the first one is used as the session id.
    /// </summary>
    private string m_PlatformData1 = string.Empty;
    private string m_PlatformData2 = string.Empty;
    private string m_PlatformData3 = string.Empty;
    private string m_PlatformData4 = string.Empty;

    /// <summary>
    /// Game time in seconds, from Time.time, at the latest setLoginInfo call.
    /// </summary>
    float m_lastLoginTime;

    public PlatformType GetPlatform()
    {
        return m_Platform;
    }

    public int GetBranch()
    {
        return m_Branch;
    }

    /// <summary>
    /// 初始化平台
    /// </summary>
    /// <param name="platformType"></param>
    public void InitPlatform(PlatformType platformType, int branch)
    {
        m_Platform = platformType;
        m_Branch = branch;

        // The enum goes to the plugin as its int value, together with the branch, before any
        // per-platform setup call below.
        RuntimePlugin.CallFunctionNoReturn("InitPlatform", (int)m_Platform, m_Branch);
        if (m_Platform == PlatformType.Yeyou)
        {

        }
        else if (m_Platform == PlatformType.IOS91)
        {
            string info = string.Empty;
            // For IOS91, joins the non-empty GoodName of each payment entry with ':'. For example,
            // names A, empty, B give "A:B".
            QHList<QH_Data_Payment> paymentList = DataManager.Instance.data_Order.GetPaymentList(PlatformType.IOS91);

            for (int i = 0; i < paymentList.Count; ++i)
            {
                QH_Data_Payment payment = paymentList[i];
                if (string.IsNullOrEmpty(payment.GoodName))
                {
                    continue;
                }

                // The separator is added only once info already has content, so the result has no
                // leading colon and skipped names leave no doubled colon.
                if (!string.IsNullOrEmpty(info))
                {
                    info += ":";
                }

                info += payment.GoodName;
            }
            RuntimePlugin.CallFunctionNoReturn("SetAppinfoConfig", info);
        }
        else if (m_Platform == PlatformType.XiaoMi)
        {
            string appId = "YOUR_XIAOMI_APP_ID";
            string appKey = "YOUR_XIAOMI_APP_KEY";
            RuntimePlugin.CallFunctionNoReturn("setAppinfo", appId, appKey, 0);
        }
        else if (m_Platform == PlatformType.UC)
        {
            int levelId = 0;
            int appId = 0;
            bool portraitMode = true;
            bool floatMenu = false;

            // UC receives positional settings: level id, app id, portrait mode and float-menu
            // flag, all fixed values set just above.
            RuntimePlugin.CallFunctionNoReturn("setAppinfo", levelId, appId, portraitMode, floatMenu);
        }
        else if (m_Platform == PlatformType.QiHu360)
        {
            string appKey = "P360";
            RuntimePlugin.CallFunctionNoReturn("setAppinfo", appKey);
        }
    }

    public void clearLoginInfo()
    {
        m_PlatformData1 = string.Empty;
        m_PlatformData2 = string.Empty;
        m_PlatformData3 = string.Empty;
        m_PlatformData4 = string.Empty;
    }

    public void setLoginInfo(string data1, string data2, string data3, string data4)
    {
        m_lastLoginTime = Time.time;
        m_PlatformData1 = data1;
        m_PlatformData2 = data2;
        m_PlatformData3 = data3;
        m_PlatformData4 = data4;
        LogManager.Instance.Log("setLoginInfo  {0}  {1}  {2} {3}", m_PlatformData1, m_PlatformData2, m_PlatformData3, m_PlatformData4);

        // Yeyou, UGame, YiJie, IOS91, XiaoMi and QiHu360 all read the first value as user id and
        // the second as session id. UC has no user id and uses the first value as session id. Any
        // other platform leaves UserId and SessionId unchanged.
        if (m_Platform == PlatformType.Yeyou || m_Platform == PlatformType.UGame || m_Platform ==PlatformType.YiJie)
        {
            UserId = m_PlatformData1;
            SessionId = m_PlatformData2;
        }
        else if (m_Platform == PlatformType.IOS91)
        {
            UserId = m_PlatformData1;
            SessionId = m_PlatformData2;
            // IOS91 also sends the login back to the plugin, including the third raw value.
            RuntimePlugin.CallFunctionNoReturn("SetLoginInfo", UserId, SessionId, data3);
        }
        else if(m_Platform == PlatformType.XiaoMi)
        {
            UserId = m_PlatformData1;
            SessionId = m_PlatformData2;
        }
        else if (m_Platform == PlatformType.UC)
        {
            UserId = string.Empty;
            SessionId = m_PlatformData1;
        }
        else if (m_Platform == PlatformType.QiHu360)
        {
            UserId = m_PlatformData1;
            SessionId = m_PlatformData2;
        }
    }

    /// <summary>
    /// 登录
    /// </summary>
    public void Login()
    {
        // Standalone platforms log in through PluginNotify. The return keeps the generic plugin
        // Login call from running as well.
        if (m_Platform == PlatformType.Yeyou || m_Platform == PlatformType.UGame || m_Platform == PlatformType.YiJie)
        {
            PluginNotify.Instance.QHLogin();
			return;
        }
        RuntimePlugin.CallFunctionNoReturn("Login");
    }

    /// <summary>
    /// 注销后再重新登录
    /// </summary>
    public void ReLogin()
    {
        RuntimePlugin.CallFunctionNoReturn("ReLogin");
    }

    public bool IsLogin()
    {
        // Login state rests on the first raw value only, so after clearLoginInfo, or with an empty
        // first value, this reports false even if the other values are set.
        return !string.IsNullOrEmpty(m_PlatformData1);
    }

    /// <summary>
    /// 获得登陆数据
    /// </summary>
    /// <returns></returns>
    public string GetLoginData()
    {
        // Same platform split as Login: standalone platforms read the data from StandalonePlugin,
        // and the rest ask the native plugin for a string.
        if (m_Platform == PlatformType.Yeyou || m_Platform == PlatformType.UGame || m_Platform == PlatformType.YiJie)
            return StandalonePlugin.Instance.GetLoginData();
        return RuntimePlugin.CallFunctionReturnString("GetLoginData");
    }


    /// <summary>
    /// 购买物品
    /// </summary>
    /// <param name="paymentOrder">服务器返回的支付单号</param>
    /// <param name="goodsId">游戏中的物品ID</param>
    /// <param name="goodsBundleName">游戏中的物品bundlename</param>
    /// <param name="objs">
    /// IOS91:unitPrice(double),orderTotalPrice(double),单位元
    /// XiaoMi:cpOrderId(string),fee(double),单位元
    /// UC:serverId(int),roleId(string),roleName(string),grade(string),仅支付人名币，单位元,支付结果通知地址</param>
    public void BuyItem(string paymentOrder, int goodsId, string goodsBundleName, params object[] objs)
    {
        long buyTime = DataManager.Instance.serverTime;
        string playerId = DataManager.Instance.data_player.id;
        int areaNumber = CenterClient.Instance.areaNumber;
        string payload = string.Empty;
        // Joins player id, goods id, server time and area number with '|'; for example, player
        // "p1", goods 7, time 1234 and area 3 give "p1|7|1234|3". The XiaoMi, UC and QiHu360 calls
        // pass it on, while the IOS91 call does not.
        payload = string.Format("{0}|{1}|{2}|{3}", playerId, goodsId, buyTime, areaNumber);

        if (m_Platform == PlatformType.IOS91)
        {
            // objs must hold boxed doubles here, since unboxing an int or float with a double cast
            // throws InvalidCastException.
            double unitPrice = (double)objs[0];//元
            double orderTotalPrice = (double)objs[1];//元
            RuntimePlugin.CallFunctionNoReturn("BuyItemWithInfo", paymentOrder, goodsId, goodsBundleName, unitPrice, orderTotalPrice);
        }
        else if (m_Platform == PlatformType.XiaoMi)
        {
            string cpOrderId = (string)objs[0];
            double fee = (double)objs[1];//元
            RuntimePlugin.CallFunctionNoReturn("BuyItemWithInfo", paymentOrder, cpOrderId, fee, payload);
        }
        else if (m_Platform == PlatformType.UC)
        {
            // UC expects six entries in order: int server id, string role id, name and grade, the
            // amount, and a string URL.
            int serverId = (int)objs[0];
            string roleID = (string)objs[1];
            string roleName = (string)objs[2];
            string grade = (string)objs[3];
            // The amount goes through ToString and float.Parse, so any value whose text parses as
            // a number is accepted, unlike the direct casts around it.
            float realMoney = float.Parse(objs[4].ToString());
            string url = (string)objs[5];
            LogManager.Instance.Log("paymentOrder = {0}\nserverId = {1}\nroleId = {2}\nroleName = {3}\ngrade = {4}\nrealmoney = {5}\nurl = {6}\nextraInfo = {7}",
                paymentOrder, serverId, roleID, roleName, grade, realMoney, url, payload);
            RuntimePlugin.CallFunctionNoReturn("BuyItemWithInfo", paymentOrder, serverId, roleID, roleName, grade, realMoney, url, payload);
        }
        else if (m_Platform == PlatformType.QiHu360)
        {
            // Only this branch is wrapped in try. A non-string entry or fewer than seven entries
            // throws, and the error is logged instead of propagating to the caller.
            try
            {
                // Null entries become empty strings before being passed to the plugin.
                string openId = objs[0] == null ? string.Empty: (string)objs[0];
                string amount = objs[1] == null ? string.Empty : (string)objs[1];
                string region = objs[2] == null ? string.Empty : (string)objs[2];
                string notifyUri = objs[3] == null ? string.Empty : (string)objs[3];
                string roleid = objs[4] == null ? string.Empty : (string)objs[4];
                string rolelevel = objs[5] == null ? string.Empty : (string)objs[5];
                string productname = objs[6] == null ? string.Empty : (string)objs[6];
                string ext2 = "none";
                RuntimePlugin.CallFunctionNoReturn("BuyItemWithInfo", paymentOrder, goodsId, goodsBundleName, openId, amount, region, notifyUri, roleid, rolelevel, productname, payload, ext2);
            }
            catch (Exception e)
            {
                LogManager.Instance.LogError(e.ToString());
            }
        }
    }

    public void DataLog(string key, params object[] objs)
    {
        // Only IOS91 forwards anything here, and it sends just the key; objs is not read.
        if (m_Platform == PlatformType.IOS91)
        {
            RuntimePlugin.CallFunctionNoReturn("DataLog", key);
        }
    }

    public void DataLog2(string key, params object[] objs)
    {
        // objs[0] must be a string, as PluginLogger passes it. IOS91 sends it through
        // LogTalkingData; UC, XiaoMi, QiHu360, UGame and YiJie send it through onLogData; Yeyou
        // sends nothing.
        if (m_Platform == PlatformType.IOS91)
        {
            string value = (string)objs[0];
            RuntimePlugin.CallFunctionNoReturn("LogTalkingData", key, value);
        }
        else if (m_Platform == PlatformType.UC || m_Platform == PlatformType.XiaoMi || m_Platform == PlatformType.QiHu360 || m_Platform == PlatformType.UGame || m_Platform == PlatformType.YiJie)
        {
            string value = (string)objs[0];
            RuntimePlugin.CallFunctionNoReturn("onLogData", key, value);
        }
    }

    public void LogRegistrationSucced(string playerId)
    {
        if (m_Platform == PlatformType.IOS91)
        {
            RuntimePlugin.CallFunctionNoReturn("RegistrationSucced", playerId);
        }
        else if (m_Platform == PlatformType.UC || m_Platform == PlatformType.XiaoMi || m_Platform == PlatformType.QiHu360 || m_Platform == PlatformType.UGame || m_Platform == PlatformType.YiJie)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogRegSucced", playerId);
        }
    }

    public void LogLoginSuccess(string playerId)
    {
        // Sent for every platform, before the UC-only extra below. It reads the player name from
        // DataManager, so player data must already be loaded.
        RuntimePlugin.CallFunctionNoReturn("onLogLoginSucced", playerId, DataManager.Instance.data_player.name);

        if (m_Platform == PlatformType.UC)
        {
            string roleId = playerId;
            string roleName = DataManager.Instance.data_player.name;
            string grade = DataManager.Instance.data_player.level.ToString();

            int zoneId = CenterClient.Instance.areaNumber;
            // The zone name is looked up with a language key built from the area number; area 3,
            // for example, gives "Common.CBServerName_3".
            string zoneName = LanguageManager.GetValue(string.Format("Common.CBServerName_{0}", zoneId));
            RuntimePlugin.CallFunctionNoReturn("onSDKLoginInfo", roleId, roleName, grade, zoneId, zoneName);
        }
    }

    public void LogPurchaseStart(string orderId, string goodsId, double gameMoney, double realMoney, string currency)
    {
        // The six branches differ only in the trailing channel tag. The plugin receives realMoney
        // before gameMoney, the reverse of this method's parameter order. A platform outside these
        // branches logs nothing.
        if (m_Platform == PlatformType.Yeyou)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogChargeRequest", orderId, goodsId, realMoney, currency, gameMoney, "QH");
        }
        else if (m_Platform == PlatformType.QiHu360)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogChargeRequest", orderId, goodsId, realMoney, currency, gameMoney, "360");
        }
        else if (m_Platform == PlatformType.XiaoMi)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogChargeRequest", orderId, goodsId, realMoney, currency, gameMoney, "MI");
        }
        else if (m_Platform == PlatformType.UC)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogChargeRequest", orderId, goodsId, realMoney, currency, gameMoney, "UC");
        }
        else if (m_Platform == PlatformType.UGame)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogChargeRequest", orderId, goodsId, realMoney, currency, gameMoney, "UGame");
        }
        else if (m_Platform == PlatformType.YiJie)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogChargeRequest", orderId, goodsId, realMoney, currency, gameMoney, "Yijie");
        }
    }

    public void LogPurchaseSucces(string orderId)
    {
        // The same six platforms that log a charge request in LogPurchaseStart report success
        // here; IOS91 does neither.
        if (m_Platform == PlatformType.Yeyou || m_Platform == PlatformType.QiHu360 || m_Platform == PlatformType.XiaoMi || m_Platform == PlatformType.UC || m_Platform == PlatformType.UGame || m_Platform == PlatformType.YiJie)
        {
            RuntimePlugin.CallFunctionNoReturn("onLogChargeSuccess", orderId);
        }
    }

    public void ShowHintLanguage(string message)
    {
    }

    public void ShowHint(string message)
    {
    }

    public void MessageBoxLanguage(string title, string message, string ok, string callOk, string callCancel)
    {
    }

    /// <summary>
    /// 弹出一个提示窗口
    /// </summary>
    /// <param name="title">标题</param>
    /// <param name="message">内容</param>
    /// <param name="ok">确定按钮类型</param>
    /// <param name="callOk">点击确定回调方法</param>
    /// <param name="callCancel">点击取消回调方法</param>
    public void MessageBox(string title, string message, string ok, string callOk, string callCancel)
    {
        // The callback names go to the plugin as strings, and the one-button dialog is requested
        // through MessageBoxOne.
        RuntimePlugin.CallFunctionNoReturn("MessageBoxOne", title, message, ok, callOk, callCancel);
    }

    public void MessageBoxLanguage(string title, string message, string ok, string cancel, string callOk, string callCancel)
    {
    }

    /// <summary>
    /// 弹出一个提示窗口
    /// </summary>
    /// <param name="title">标题</param>
    /// <param name="message">内容</param>
    /// <param name="ok">确定按钮类型</param>
    /// <param name="cancel">取消按钮类型</param>
    /// <param name="callOk">点击确定回调方法</param>
    /// <param name="callCancel">点击取消回调方法</param>
    public void MessageBox(string title, string message, string ok, string cancel, string callOk, string callCancel)
    {
        // The two-button overload goes through MessageBoxTwo, with the cancel text placed after
        // the ok text.
        RuntimePlugin.CallFunctionNoReturn("MessageBoxTwo", title, message, ok, cancel, callOk, callCancel);
    }

    /// <summary>
    /// 进度条
    /// </summary>
    public void ShowProgressDialog(string title, string message)
    {
        // ShowProgressDialog and HideProgressDialog are separate plugin calls; the class keeps no
        // record of whether a dialog is showing.
        RuntimePlugin.CallFunctionNoReturn("ShowProgressDialog", title, message);
    }

    public void HideProgressDialog()
    {
        RuntimePlugin.CallFunctionNoReturn("HideProgressDialog");
    }
}
