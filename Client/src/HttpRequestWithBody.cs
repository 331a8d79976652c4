/*
 * Runs one HTTP GET or POST per component and reports the result through a callback on the main
 * thread. StartRequest creates a GameObject that survives scene loads and calls Initialize, which
 * starts the coroutine for the chosen method. The coroutine waits on WWW and stores the outcome
 * through Finished, which sets FINISH. The next Update moves the state to DESTROY, disposes the
 * request, destroys the object and then invokes the callback.
 */
using System.Collections;
using UnityEngine;

public class HttpRequestWithBody : MonoBehaviour
{
    public delegate void DownloadCallback(bool succeed, string jsonstring, string error);
    public enum HTTPREQUEST_TYPE
    {
        POST = 0,
        GET,
    }
    public enum STATE
    {
        NONE = 0,
        INITIALIZE,
        DOWNLOADING,
        FINISH,
        DESTROY,
    }

    private string mUrl = string.Empty;
    private DownloadCallback mCallBack;
    private string mRequestBody = string.Empty;

    private WWW mWWW;

    public STATE mState = STATE.NONE;
    public HTTPREQUEST_TYPE mType = HTTPREQUEST_TYPE.GET;
    private bool mSucced = false;
    private string mJson = string.Empty;
    private string mError = string.Empty;

    public static HttpRequestWithBody StartRequest(HTTPREQUEST_TYPE type, string url, DownloadCallback callBack, string requestBody)
    {
        GameObject go = new GameObject("URLObj = " + url);
        HttpRequestWithBody http = go.AddComponent<HttpRequestWithBody>();
        GameObject.DontDestroyOnLoad(go);
        http.Initialize(type, url, callBack, requestBody);
        return http;
    }

    public void Initialize(HTTPREQUEST_TYPE type, string url, DownloadCallback callBack, string requestBody)
    {
        this.mUrl = url;
        this.mCallBack = callBack;
        this.mRequestBody = requestBody;
        this.mType = type;
        this.mState = STATE.INITIALIZE;
        if (mType == HTTPREQUEST_TYPE.GET)
        {
            StartCoroutine(OnStartGETRequest_impl());
        }
        else if (mType == HTTPREQUEST_TYPE.POST)
        {
            StartCoroutine(OnStartPOSTRequest_impl());
        }
    }

    /// <summary>
    /// True only once Update has moved past FINISH, meaning the callback has already been called or
    /// skipped.
    /// </summary>
    public bool isDone()
    {
        return mState >= STATE.DESTROY;
    }

    public void Update()
    {
        if (mState == STATE.FINISH)
        {
            // The state leaves FINISH and the request is released before the callback, so the
            // callback runs once and the object goes even if it throws or there is none.
            mState = STATE.DESTROY;
            Destroy();
            if (mCallBack != null){
                mCallBack(mSucced,mJson,mError);
            }
        }
    }

    public void Destroy()
    {
        if (mWWW != null)
        {
            mWWW.Dispose();
            mWWW = null;
        }
        this.StopAllCoroutines();
        GameObject.Destroy(gameObject);
    }

    protected IEnumerator OnStartGETRequest_impl()
    {
        // For GET the body is appended to the URL as it is, so it must already carry its own query
        // separator and encoding.
        mWWW = new WWW(mUrl +this.mRequestBody);
        yield return mWWW;
        // WWW sets error on failure; the failure path then passes null as the json text.
        if (mWWW.error != null)
        {
            Finished(false, null, mWWW.error);
        }
        else
        {
            Finished(true, mWWW.text, string.Empty);
        }
        yield break;
    }
    protected IEnumerator OnStartPOSTRequest_impl()
    {
        // Passing byte data makes WWW send a POST with the body converted by
        // RuntimeCommon.GetBytesFromString.
        mWWW = new WWW(this.mUrl,RuntimeCommon.GetBytesFromString(this.mRequestBody));
        yield return mWWW;
        if (mWWW.error != null)
        {
            Finished(false, null, mWWW.error);
        }
        else
        {
            Finished(true, mWWW.text, string.Empty);
        }
        yield break;
    }

    protected  void Finished(bool succeed, string jsonstring, string error)
    {
        this.mSucced = succeed;
        this.mJson = jsonstring;
        this.mError = error;
        this.mState = STATE.FINISH;
    }

}
