using UnityEngine;

public class PlatformLogger
{
    /// <summary>
    /// Milestones are ordered by startup stage and spaced by 10. The x1 and x2 codes are
    /// follow-ups within the same stage.
    /// </summary>
    public enum LogCode : int
    {
        NONE = 0,

        START_GAME = 10,// 开始启动应用
        //下载资源
        DOWNLOAD_VERSION_SUCCED = 20,//获取版本号成功
        DOWNLOAD_FILELIST_SUCCED = 30,//获取文件列表成功

        //加载资源
        INITIALIZE_TABLE_SUCCED = 40,//静态表初始化成功

        //加载公告
        LOAD_NOTICE_SUCCED = 50,//下载更新信息成功（公告）

        LOGIN_SDK_SUCCED = 60,//SDK登录成功

        //进入新手场景
        TUTORIALBATTLE_START_LOADING = 70,//开始加载新手场景
        TUTORIALBATTLE_LOADINGCOST = 71, //新手场景加载耗时
        TUTORIALBATTLE_TIMECOST =80,  //进入场景耗时

        //连接中心服务器
        CENTERSERVER_START_REGISTER = 90,
        CENTERSERVER_REGISTER_SUCCED = 100,
        GAMESERVER_LOGIN_SUCCED = 110,
        GUIDE_ENTER_MAINCITY=111,
        GUIDE_FIRST_TOUCH=112,
        GUIDE_CLICK_PVE=113,
        PVE_STARTLOADING= 120,//开始加载PVE场景
        PVE_LOADINGCOST = 121,//PVE场景加载耗时

        PVE_TIMECOST = 130,	//PVE场景进入耗时
    }

	public static string mUrl = RuntimeConfig.GetString("LogUrl", "http://203.0.113.10:8989/tpasa/clientLog/clientLog.jsp");
	protected static string _ID = string.Empty;

	/// <summary>
	/// The id sent with each log.
	/// </summary>
	public static string ID
	{
		get
		{
			// The random part is cached for the process and persisted in PlayerPrefs, so it stays
			// stable across launches. It is padded to at least six digits; for example, 42 becomes
			// "000042".
			if (string.IsNullOrEmpty(_ID))
			{
				_ID = PlayerPrefs.GetString("PlatformLoggerID");
				if (string.IsNullOrEmpty(_ID))
				{
					_ID = string.Format("{0:D6}", Random.Range(0, int.MaxValue));
					PlayerPrefs.SetString("PlatformLoggerID", _ID);
				}
			}
			// Every read prefixes the current timestamp (in seconds), so reads in different seconds
			// differ. Only the middle and device parts stay stable.
			return string.Format("{0}-{1}-{2}", TimeUtils.CurDateTimeTimeStamp(), _ID, SystemInfo.deviceUniqueIdentifier);
		}
	}

	/// <summary>
	/// Log the specified code.
	/// </summary>
	/// <param name="code">Code.</param>
	public static void Log(LogCode code)
	{
		Log((int)code);
	}

	/// <summary>
	/// Logs the specified code.
	/// </summary>
	/// <param name="code">Code.</param>
	/// <param name="requestBody">Request body.</param>
	public static void Log(LogCode code, string requestBody)
	{
		Log((int)code, requestBody);
	}

	/// <summary>
	/// Log the specified code.
	/// </summary>
	/// <param name="code">Code.</param>
	public static void Log(int code)
	{
		Log(code, string.Empty);
	}

	/// <summary>
	/// Logs the specified code.
	/// </summary>
	/// <param name="code">Code.</param>
	/// <param name="requestBody">Request body.</param>
	public static void Log(int code, string requestBody)
	{
		Log(mUrl, code, requestBody);
	}

	/// <summary>
	/// Logs the specified URL.
	/// </summary>
	/// <param name="url">URL.</param>
	/// <param name="code">Code.</param>
	/// <param name="requestBody">Request body.</param>
	public static void Log(string url, int code, string requestBody)
	{
		// Query format is "?log=<ID>:<code>", with ":<body>" appended when a body is given. For
		// example, "?log=<ts>-000042-<device>:60".
		string requestBody2 = string.Format("?log={0}:{1}", ID, code);
		if (!string.IsNullOrEmpty(requestBody))
		{
			requestBody2 = string.Format("{0}:{1}", requestBody2, requestBody);
		}
		LogManager.Instance.Log("CheckLog ID = {2} {0}{1}", url, requestBody2, (LogCode)code);

		// Sent as a GET and the returned request is not kept, so no reply is handled here.
		HttpRequestWithBody.StartRequest(HttpRequestWithBody.HTTPREQUEST_TYPE.GET, url, null, requestBody2);
	}
}
