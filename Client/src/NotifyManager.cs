/*
 * Holds one multicast delegate per event type in a singleton. AddNotify chains each new handler
 * onto the delegate for its type. OnTrigger calls the whole chain with the given arguments, and
 * does nothing for a type that has no handlers.
 */
using AlleFen;

public enum NOTIYFY_TYPE
{
    OnApplicationQuit,
    OnApplicationFocus,
    OnApplicationLosingFocus,
    OnTrigerNerPlayerEvent,
}

/// <summary>
/// Game-wide events: OnTrigger runs the handlers added for the event's type with the event's arguments.
/// </summary>
public class NotifyManager
{
    public delegate void NotifyEvent(params object[] args);

    private static NotifyManager _instance;
    public static NotifyManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new NotifyManager();
            }
            return _instance;
        }
    }

    protected QHDictionary<NOTIYFY_TYPE, NotifyEvent> mEvents = new QHDictionary<NOTIYFY_TYPE, NotifyEvent>();

    public void AddNotify(NOTIYFY_TYPE type, NotifyEvent handler)
    {
        // Adding the same handler twice makes it run twice per trigger.
        mEvents[type] = mEvents.ContainsKey(type) ? mEvents[type] + handler : handler;
    }

    public void OnTrigger(NOTIYFY_TYPE type, params object[] args)
    {
        if (mEvents.ContainsKey(type))
        {
            // Handlers run in the order they were added.
            mEvents[type](args);
        }
    }
}
