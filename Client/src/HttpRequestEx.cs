/*
 * Tracks in-flight native HTTP requests in a static table keyed by an integer mark.
 * StartHttpRequest finds a free mark, and the constructor registers the instance and hands the
 * mark and URL to the runtime plugin. Response later parses the plugin's '$'-separated reply,
 * looks up the mark and calls OnRequestEnd, which runs the callback and unregisters the request.
 */
using System.Collections.Generic;
using AlleFen;
public class HttpRequestEx
{
    protected const int mMarkMax = 1000000000;

    public delegate void DownloadCallback(bool succeed, string jsonstring, int errorCode, string errormsg);
    protected static QHDictionary<int, HttpRequestEx> mRequestList = new QHDictionary<int, HttpRequestEx>();

    protected static int mMarkIndex = 0;
    public static HttpRequestEx StartHttpRequest(string url, string requestBody, DownloadCallback callBack)
    {
        int probeCount = 0;
        // Walks mMarkIndex forward, wrapping below mMarkMax, until a mark not in the table is
        // found. For example, with marks 5 and 6 pending and mMarkIndex at 5, it stops at 7 and
        // the constructor takes 7.
        for (; mRequestList.ContainsKey(mMarkIndex) && probeCount < mMarkMax; probeCount++)
        {
            mMarkIndex = (mMarkIndex + 1) % mMarkMax;
        }
        if (probeCount >= mMarkMax)
        {
            return null;
        }
        return new HttpRequestEx(url, requestBody, callBack);
    }

    public static void Response(string msg)
    {
        // Expects at least five fields, in order: mark, success flag ("1" means success), JSON
        // text, error code and error message.
        string[] paramlist = msg.Split('$');
        int mark = -1;

        int.TryParse(paramlist[0], out mark);

        bool succeed = false;
        if (paramlist[1] == "1")
        {
            succeed = true;
        }
        string jsonstring = paramlist[2];

        int errorCode = 0;

        int.TryParse(paramlist[3], out errorCode);

        string errormsg = paramlist[4];
        if (mRequestList.ContainsKey(mark))
            mRequestList[mark].OnRequestEnd(succeed, jsonstring, errorCode, errormsg);
    }


    public int markId = -1;
    DownloadCallback mCallBack;
    ~HttpRequestEx()
    {
        Destroy();
    }
    public HttpRequestEx(string url, string requestBody, DownloadCallback callBack)
    {
        markId = mMarkIndex++;
        mRequestList.Add(markId, this);
        mCallBack = callBack;
        StartRequest(url, requestBody);
    }

    public void Destroy()
    {
        if (mRequestList.ContainsKey(markId))
        {
            mRequestList.Remove(markId);
        }

    }

    void StartRequest(string url, string requestBody)
    {
        RuntimePlugin.CallFunctionNoReturn("HttpRequestEx", markId, url + requestBody);
    }

    public void OnRequestEnd(bool succeed, string jsonstring, int errorCode, string errormsg)
    {
        if (mCallBack != null)
            mCallBack(succeed, jsonstring, errorCode, errormsg);

        Destroy();
    }
}
