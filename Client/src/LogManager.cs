using System.IO;
using UnityEngine;

public class LogManager : UpdateComponent
{
    public enum LOGLEVEL
    {
        NONE = -1,
        ERROR = 0,
        WARNING = 1,
        INFO = 2,

        DEVERR = 10,
        DEVWARN = 11,
        DEV = 12,
    }

    protected static LogManager _instance;
    public LOGLEVEL loglevel = LOGLEVEL.INFO;

    private FileStream infoStream;
    private FileStream warningStream;
    private FileStream errorStream;
    public static LogManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new LogManager();
            }
            return _instance;
        }
    }

    ~LogManager()
    {
        if (infoStream != null)
        {
            infoStream.Close();
        }
        if (warningStream != null)
        {
            warningStream.Close();
        }
        if (errorStream != null)
        {
            errorStream.Close();
        }
    }

    public void update(float deltaTime, float fixedDeltaTime, float realDeltaTime)
    {

    }

    public void setLogLevel(LOGLEVEL loglevel)
    {
        this.loglevel = loglevel;
    }

    public void LogError(string msg, params object[] args)
    {
        if (loglevel < LOGLEVEL.ERROR)
        {
            return;
        }
        UnityEngine.Debug.LogError(string.Format(msg, args));
    }

    public void LogWarning(string msg, params object[] args)
    {
        if (loglevel < LOGLEVEL.WARNING)
        {
            return;
        }
        UnityEngine.Debug.LogWarning(string.Format(msg, args));
    }

    public void Log(string msg, params object[] args)
    {
        if (loglevel < LOGLEVEL.INFO)
        {
            return;
        }
        UnityEngine.Debug.Log(string.Format(msg, args));
    }

    public void LogDevError(string msg, params object[] args)
    {
#if QHDEBUG
        // 仅在开发中使用
        if (loglevel < LOGLEVEL.DEVERR)
        {
            return;
        }
        UnityEngine.Debug.LogError(string.Format(msg, args));
#else
        // 发布中不使用
#endif
    }

    public void LogDevWarning(string msg, params object[] args)
    {

#if QHDEBUG
        // 仅在开发中使用
        if (loglevel < LOGLEVEL.DEVWARN)
        {
            return;
        }
        UnityEngine.Debug.LogWarning(string.Format(msg, args));
#else
        // 发布中不使用
#endif
    }
    
    public void LogDev(string msg, params object[] args)
    {
#if QHDEBUG
        // 仅在开发中使用
        if (loglevel < LOGLEVEL.DEV)
        {
            return;
        }
        UnityEngine.Debug.Log(string.Format(msg, args));
#else
        // 发布中不使用
#endif
    }
}
