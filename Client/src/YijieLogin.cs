/*
 * Handles login through the Yijie SDK and binding a stored visitor account to that login. A login
 * click calls the SDK on iPhone or feeds built-in test JSON elsewhere. OnLoginSuccess parses the
 * result and derives newUid and newSessionId. It then either saves them as the active login or,
 * when binding, checks the first stored visitor account over HTTP. A successful visitor check
 * stores its uid and session and starts BindAccount, which waits for the center server connection
 * and sends the bind request; the flow ends in OnBindSuccess or OnBindFail. The _binding flag, the
 * uid and session fields and mRequest carry state between these asynchronous steps, so each must
 * be set by the earlier step before the next callback runs.
 */
using JsonFx;
using JsonFx.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using soldaNia.dorlaRia.centerServer.protos;
using System.Text.RegularExpressions;
using UnityEngine;
using Object = UnityEngine.Object;

[AddComponentMenu("YijieSdk/Login UI")]
public class YijieLogin : MonoBehaviour
{

	public struct LoginData
	{	//andriod使用
		public string uid;
		public string sessionId;
		/// <summary>
		/// Builds a query string from uid and session, e.g. uid "u1" and session "s1" give
		/// "?uid=u1&amp;sessionid=s1".
		/// </summary>
		public override string ToString()
		{
			return "?uid=" + uid + "&sessionid=" + sessionId;
		}
	}

	/// <summary>
	/// Static, so the last parsed login result is shared by every instance and outlives this
	/// component.
	/// </summary>
	static public YijieLoginResult loginResult;
	public class YijieLoginResult
	{
		public long   id = 0;
		public string channelId = string.Empty;
		public string userId = string.Empty;
		public string userName = string.Empty;
		public string token = string.Empty;
		
		public override string ToString()	//ios専用,log用
		{
			return string.Format("YijieLoginResult(id:{0}, channelId:\"{1}\", userId:\"{2}\", userName:\"{3}\", token:\"{4}\")", id, channelId, userId, userName, token);
		}

		/// <summary>
		/// Fixed login JSON used in place of the SDK on platforms other than iPhone.
		/// </summary>
		static public string GetTestJson()
		{
			return @"{
	""id"":362875305,
	""channelId"":""{00000000-00000000}"",
	""userId"":""10000"",
	""userName"":""TestUser"",
	""token"":""TOKEN_PLACEHOLDER""
}";
		}
	}

    /// <summary>
    /// Holds the stored account list read when binding or when falling back to visitor login.
    /// </summary>
    QHUI_YijieSDK _ui = null;
	
	protected string			loginURL 				= string.Empty;
	protected string			newSessionId			= string.Empty;
	protected string			visitorSessionId		= string.Empty;
	protected string			newUid					= string.Empty;
	protected string			visitorUid				= string.Empty;
	protected string			visitorAccount			= string.Empty;
	/// <summary>
	/// Set by whichever button started the SDK login; OnLoginSuccess reads it to choose between
	/// saving the login and binding.
	/// </summary>
	protected bool				_binding				= false;
	protected QHUI_YijieSDK.LoginResultData	loginData		= null;
    /// <summary>
    /// Non-null while a visitor check request is in flight; LoginVisitorAccount refuses to start
    /// another one until it is cleared.
    /// </summary>
    public	HttpRequestWithBody	mRequest 				= null;

    void Start()
    {
        _ui = GetComponent<QHUI_YijieSDK>();
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
            // On iPhone this GameObject is registered as the SDK's event receiver.
            YijieSdk.GetInstance().eventReceiver = this.gameObject;
		}
		// Base URL for the visitor account check; empty if it is not configured.
		loginURL = RuntimeConfig.GetString( "LoginAddress", string.Empty );
    }
	void OnLoginSuccessTest()
	{
		OnLoginSuccess(YijieLoginResult.GetTestJson());
	}
	public void OnClickYijieLogin()
    {
        YijieSdkPlugin.GetInstance().tdat_onCustEvent(YijieSdkPlugin.EVENT_CLICK_LOGIN);
        // Clears any earlier bind mode so the result is saved as a normal login.
        _binding = false;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            YijieSdkPlugin yjplugin = YijieSdkPlugin.GetInstance();
            if (yjplugin == null)
                return;
            yjplugin.Login();
            NetPromptManager.Instance.AddConnectingPrompt("QHSDK.Login");
        }
        else
        {
            NetPromptManager.Instance.AddConnectingPrompt("QHSDK.Login");
            // Without the SDK, login completes immediately with the test JSON.
            OnLoginSuccessTest();
        }
    }

	public void OnClickUgameChangeAccount()
	{
		// Switching accounts only logs a warning.
		LogManager.Instance.LogWarning("Cannot support change account.");
	}
	
	//游客帐号绑定易接账号入口
	public void OnClickUgameBindAccount ()
	{
		// Set before the SDK login so OnLoginSuccess takes the bind path instead of saving the
		// login.
		_binding = true;
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			YijieSdkPlugin yjplugin = YijieSdkPlugin.GetInstance();
			if (yjplugin == null)
				return;
		
			yjplugin.Login();
			
		}
		else
		{
			OnLoginSuccessTest();
		}
	}

	private void OnLoginSuccess(string data)
	{
        Debug.Log("Yijie login success.");
		NetPromptManager.Instance.RemoveConnectingPrompt("QHSDK.Login");
        LogManager.Instance.Log("登录成功");
		//loginResult 用于向易接SDK报告数据
		JsonReaderSettings setting = new JsonReaderSettings();
		setting.AllowNullValueTypes = true;
		setting.AllowUnquotedObjectKeys = false;	//true表示能解析string和object
		JsonReader reader = new JsonReader( data, setting );
		// JSON that does not deserialize leaves loginResult null and stops here with only a
		// warning; the connecting prompt has already been removed.
		loginResult = reader.Deserialize(typeof(YijieLoginResult)) as YijieLoginResult ;

		if ( loginResult == null )
		{
			RuntimeCommon.LogWarning("Login fail.");
			return;
		}

		// The uid is the channel id without braces and hyphens, joined to the user id: channel
		// "{A1-B2}" and user "42" give "A1B2_42".
		string tmpStr = loginResult.channelId;
		tmpStr = tmpStr.Replace("{", string.Empty);
		tmpStr = tmpStr.Replace("}", string.Empty);
		tmpStr = tmpStr.Replace("-", string.Empty);
        newUid = tmpStr + "_" + loginResult.userId;
        newSessionId = loginResult.token;
        // The unmodified channel id goes to the center client.
        CenterClient.Instance.sdkId = loginResult.channelId;
		
        if (_binding)
        {
            // Binding always uses the first entry of the account list, which must exist, and
            // continues only if that entry is a visitor account; otherwise nothing further happens
            // here.
            QHUI_YijieSDK.AccountInfo info = _ui.accountInfoList[_ui.accountInfoList.Keys[0]];
            if (info.isVisitor)
            {
                LoginVisitorAccount(info.account, info.password);
            }
        }
        else
        {
            //保存账号
            StandalonePlugin.Instance.SetLoginData(newUid, newSessionId);
            // Same save sequence as OnBindSuccess and the bind-conflict confirm path, so a change
            // to how a login is stored belongs in all three.
            LocalPrefManager.SetStringValue(LocalPrefManager.playerID,       newUid);
            LocalPrefManager.SetStringValue(LocalPrefManager.loginType, LocalPrefManager.loginType_yijie );

            StandalonePlugin.Instance.LoginSuccess();


            // Calls into the native layer with the new uid.
            RuntimePlugin.CallFunctionNoReturn("onLoginSucced", newUid);

            YijieSdkPlugin.GetInstance().tdat_onRegister(newUid);
        }

	}
	
	/// <summary>
	/// 游客帐号绑定易接帐号 验证游客账号密码 http请求游客账号，成功后与中心服务器进行绑定
	/// </summary>
	/// <param name="visitorAccount">游客账号</param>
	/// <param name="visitorPassWord">游客密码</param>
	private void LoginVisitorAccount(string visitorAccount, string visitorPassWord)
	{
        // Kept so OnBindSuccess can drop this account from the stored list.
        this.visitorAccount = visitorAccount;
		// A request already in flight wins and this call is ignored.
		if (mRequest != null)
		{
			return;
		}
		
		string text = string.Format("?account={0}&password={1}", visitorAccount, visitorPassWord);
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		
		// The logged query masks the password; the real one goes only into the request text.
		RuntimeCommon.Log("url = {1}\n requestbody:\n{0}", string.Format("?account={0}&password=***", visitorAccount), loginURL);

		mRequest = HttpRequestWithBody.StartRequest(HttpRequestWithBody.HTTPREQUEST_TYPE.GET, loginURL,
		                                             LoginVisitorResult, text);

		NetPromptManager.Instance.AddConnectingPrompt("QHSDK.Login");
	}
	
	public void LoginVisitorResult(bool succeed, string jsonstring, string error)
	{
		NetPromptManager.Instance.RemoveConnectingPrompt("QHSDK.Login");
		
		// The response counts as usable only when succeed is true and the error string is empty.
		if (succeed == false || error != string.Empty)
		{
			RuntimeCommon.Log("Response error. error = {0}", error);
			ShowMessage(LanguageManager.GetValue("SDK.Message_LoginFailed"),
			            LanguageManager.GetValue("SDK.ErrorCode_ConnectError"));
			StandalonePlugin.Instance.LoginFailed();
			return;
		}
		
        // Decode json
        if(!JsonToLoginData(jsonstring))
        {
			// Reached when the body is empty, only whitespace, "{}", or does not deserialize.
			RuntimeCommon.Log("JsonToLoginData jsonString is Null: " + jsonstring);
			ShowMessage(LanguageManager.GetValue("SDK.Message_LoginFailed"),
			            LanguageManager.GetValue("SDK.ErrorCode_DecodeFailed"));
			StandalonePlugin.Instance.LoginFailed();
            return;
        }
		
		//gw服务器验证游客账号密码
        if (loginData._success)
        {
            visitorSessionId = loginData.sessionId;
            visitorUid = loginData.accountId;
            // Destroying the request and clearing mRequest lets a later LoginVisitorAccount call
            // start a new one.
            mRequest.Destroy();
            mRequest = null;

            // "null" is the default when no account info is stored, and in that case binding is
            // not attempted.
            string accountInfo = LocalPrefManager.GetStringValue(QHUI_YijieSDK.localAccountInfoKey, "null");
            if (accountInfo == "null")
            {
                return;
            }
            else
            {
                // Writes back the value just read, unchanged.
                LocalPrefManager.SetStringValue(QHUI_YijieSDK.localAccountInfoKey, accountInfo);
            }
			
			//绑定账号
			Common.StartCoroutine(BindAccount());
        }
        else	//登陆游客账号失败，显示failed
        {
            string msg = string.Empty;
            // Codes 1 to 4 map to specific messages; any other code uses the unknown-error text.
            switch (loginData._errorCode)
            {
                case 1:
                    msg = LanguageManager.GetValue("SDK.HTTP_ErrorCode_IDNull");
                    break;
                case 2:
                    msg = LanguageManager.GetValue("SDK.HTTP_ErrorCode_PassNull");
                    break;
                case 3:
                    msg = LanguageManager.GetValue("SDK.HTTP_ErrorCode_IDNotExist");
                    break;
                case 4:
                    msg = LanguageManager.GetValue("SDK.HTTP_ErrorCode_PassWrong");
                    break;
                default:
                    msg = LanguageManager.GetValue("SDK.HTTP_ErrorCode_Unknown");
                    break;
            }
            ShowMessage(LanguageManager.GetValue("SDK.Message_LoginFailed"), msg);
            StandalonePlugin.Instance.LoginFailed();
        }

    }
	
	public bool JsonToLoginData(string jsonstring)
	{
		loginData = null;
		// Removes every whitespace character, including any inside string values, before the empty
		// and "{}" checks.
		jsonstring = Regex.Replace( jsonstring, "\\s", string.Empty);	//取消所有空白
		if ( string.IsNullOrEmpty(jsonstring) || jsonstring == "{}" )
			return false;
		JsonReaderSettings setting = new JsonReaderSettings();
		setting.AllowNullValueTypes = true;
		setting.AllowUnquotedObjectKeys = false;	//true表示能解析string和object
		JsonReader reader = new JsonReader( jsonstring, setting );
		// Sets the loginData field that LoginVisitorResult reads; it stays null on every false
		// return.
		loginData = reader.Deserialize(typeof(QHUI_YijieSDK.LoginResultData)) as QHUI_YijieSDK.LoginResultData ;
		if ( loginData == null )
			return false;
		
		return true;
	}

	IEnumerator BindAccount()
	{
		//连接中心服务器
		string centerIP = RuntimeConfig.GetString("CenterIP",        GameMain.centerServerIp);
		int    centerPort = RuntimeConfig.GetInt("CenterPort",       GameMain.centerServerPort);

		// Reconnects only when neither connected nor connecting, so an attempt already in progress
		// is left alone.
		if( CenterClient.Instance.state != CONNECTION_STATE.CONNECTED
		&& CenterClient.Instance.state != CONNECTION_STATE.CONNECTING)
		{	
			CenterClient.Instance.ip = centerIP;
			CenterClient.Instance.port = centerPort;
			CenterClient.Instance.ReConnect();
		}
		
		// Polls each frame until connected; after a failed attempt it reconnects and waits 2
		// seconds before polling again.
		while(CenterClient.Instance.state != CONNECTION_STATE.CONNECTED)
		{
			if( CenterClient.Instance.state == CONNECTION_STATE.CONNECTFAIL)
			{	
				CenterClient.Instance.ReConnect();
				yield return new WaitForSeconds(2f);
			}
			
			yield return new WaitForEndOfFrame();
		}
		// Waits one more frame after connecting before sending the bind request.
		yield return new WaitForEndOfFrame();

        MainMonobehaviour.sdkLoginSuccess = true;

        // Sends the Yijie session and uid together with the visitor session and uid from the
        // earlier check.
        CenterServerMsgProcess.Instance.RequestBindAccount(PlatformType.PLATFORM_YIJIE, newSessionId, visitorSessionId, newUid, visitorUid);
	}

    private void OnLoginFail()
    {
        NetPromptManager.Instance.RemoveConnectingPrompt("QHSDK.Login");
        ShowMessage(LanguageManager.GetValue("SDK.Message_LoginFailed"),
                    LanguageManager.GetValue("SDK.ErrorCode_ConnectError"));
        StandalonePlugin.Instance.LoginFailed();
    }

    private void OnLoginCancel()
    {
        // A cancelled SDK login falls back to logging in the first stored account through the UI.
        VisitorLogin();
    }

    public void OnBindSuccess(int code)
    {
        RuntimeCommon.Log("Yijie bind success");
        
        string accountInfo = LocalPrefManager.GetStringValue(QHUI_YijieSDK.localAccountInfoKey, "null");

        string writeinfo = string.Empty;

        // Entries are separated by '|' and fields by ','. Entries with fewer than three fields, or
        // whose first field equals the bound visitor account, are dropped: "v1,p,1|u2,q,0" with
        // visitor "v1" becomes "u2,q,0".
        if (accountInfo != "null")	//删除游客账号
        {
            string[] str = accountInfo.Split('|');
            for (int i = 0; i < str.Length; i++)
            {
                string[] info = str[i].Split(',');
                if (info.Length < 3)
                {
                    continue;
                }
                if (info[0] == visitorAccount)	//删除并重新写入当前账号数据
                {
                    continue;
                }
                else
                {
                    if (writeinfo == string.Empty)
                    {
                        writeinfo += str[i];
                    }
                    else
                    {
                        writeinfo = writeinfo + "|" + str[i];
                    }

                }
            }

            LocalPrefManager.SetStringValue(QHUI_YijieSDK.localAccountInfoKey, writeinfo);

        }

        //保存账号
        StandalonePlugin.Instance.SetLoginData(newUid, newSessionId);
        LocalPrefManager.SetStringValue(LocalPrefManager.playerID,       newUid);
        LocalPrefManager.SetStringValue(LocalPrefManager.loginType, LocalPrefManager.loginType_yijie );

        StandalonePlugin.Instance.LoginSuccess();

        // Tells the native layer both the old visitor uid and the new uid.
        RuntimePlugin.CallFunctionNoReturn("onLogBindSucced", visitorUid, newUid);
    }

    public void OnBindFail(int code)
    {
        RuntimeCommon.Log("Yijie bind fail. code: " + code);
        // Code 203 opens a two-step confirm: accepting twice logs in with the Yijie account
        // without binding, and declining at either step falls back to visitor login.
        if (code == 203)	//绑定冲突
        {

            SecondConfirmData.ButtonData LoginButton = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE
                            , YijieLogin.Language.button_yes, 0, OnBindFailLoginYijieButtonClick, null);
            SecondConfirmData.ButtonData CancelButton = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE
                            , YijieLogin.Language.button_no, 0, OnBindFailCloseButtonClick, null);

            SecondConfirmData data = new SecondConfirmData(YijieLogin.Language.title_prompt, LanguageManager.GetValue("SDK.Prompt_FacebookData")
                                                            , new SecondConfirmData.ButtonData[] { LoginButton, CancelButton });
            data.mHideCloseButton = true;
            UIManager.Instance.OpenSecondConfirmWindow(data);
        }
        else	//绑定未知错误
        {
            // Any other code offers only a close button, which also falls back to visitor login.
            SecondConfirmData.ButtonData CloseButton = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE
                            , LanguageManager.GetValue("Common.Button_OK"), 0, OnBindFailCloseButtonClick, null); //臨時用一下

            SecondConfirmData data = new SecondConfirmData(YijieLogin.Language.title_prompt, "綁定失敗！"
                                                            , new SecondConfirmData.ButtonData[] { CloseButton });
            data.mHideCloseButton = true;
            UIManager.Instance.OpenSecondConfirmWindow(data);

        }
      
    }

    private void OnBindFailLoginYijieButtonClick(params object[] arg)
    {

        SecondConfirmData.ButtonData LoginButton = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE
                            , YijieLogin.Language.button_yes, 0, OnBindFailLoginYijieConfirmButtonClick, null);
        SecondConfirmData.ButtonData CancelButton = new SecondConfirmData.ButtonData(RESOURCE_TYPE.NONE
                        , YijieLogin.Language.button_no, 0, OnBindFailCloseButtonClick, null);

        SecondConfirmData data = new SecondConfirmData(YijieLogin.Language.title_prompt, LanguageManager.GetValue("SDK.Prompt_FacebookDataLose")
                                                        , new SecondConfirmData.ButtonData[] { LoginButton, CancelButton });
        data.mHideCloseButton = true;
        UIManager.Instance.OpenSecondConfirmWindow(data);

    }

    private void OnBindFailLoginYijieConfirmButtonClick(params object[] arg)
    {

        //保存账号
        StandalonePlugin.Instance.SetLoginData(newUid, newSessionId);
        LocalPrefManager.SetStringValue(LocalPrefManager.playerID, newUid);
        LocalPrefManager.SetStringValue(LocalPrefManager.loginType, LocalPrefManager.loginType_yijie);
        StandalonePlugin.Instance.LoginSuccess();

    }

    private void OnBindFailCloseButtonClick(params object[] arg)
    {
        VisitorLogin();

    }

    private void VisitorLogin()
    {
        // Uses the first stored account, so the list must not be empty.
        QHUI_YijieSDK.AccountInfo info = _ui.accountInfoList[_ui.accountInfoList.Keys[0]];
        _ui.Login(info);
    }

	protected void ShowMessage(string title, string message, params object[] objects)
	{
        // Shows the message as a prompt, logs it formatted with objects, and sends ShowFirstLogin
        // to every component on this GameObject.
        UIManager.Instance.PushPrompt(message);
        LogManager.Instance.Log(string.Format(message, objects));
		SendMessage("ShowFirstLogin");
	}

	/// <summary>
	/// Localized texts for the bind dialogs, read fresh on each access.
	/// </summary>
	private static class Language
	{
		public static string title_prompt
		{
			get
			{
				// The dialog title reuses this key.
				return LanguageManager.GetValue("Common.BagFull_Title");
			}
		}

		public static string button_yes
		{
			get
			{
				return LanguageManager.GetValue("SDK.Button_Yes");
			}
		}
		public static string button_no
		{
			get
			{
				return LanguageManager.GetValue("SDK.Button_No");
			}
		}

	}

}
