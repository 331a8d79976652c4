public enum PlayerGuideType
{
    OneKeyEquip,
    ClickHeroUpGrade,
    HeroLevelUp,
    ClickSkillTab,
    OnClickTabLieutenant,
}

/// <summary>
/// The new-player guide's state: a guide step on screen waits for the player's guided action (a player event
/// through NotifyManager), which ends it on the next frame; without a step the player plays freely.
/// </summary>
public class NewPlayerGuideManager
{
    private static NewPlayerGuideManager _instance;
    public static NewPlayerGuideManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new NewPlayerGuideManager();
                NotifyManager.instance.AddNotify(NOTIYFY_TYPE.OnTrigerNerPlayerEvent, _instance.OnPlayerEvent);
            }
            return _instance;
        }
    }

    public bool isGuideOpen = false;
    protected bool mStepDone = false;

    public bool isFreeTime
    {
        get { return !isGuideOpen; }
    }

    protected void OnPlayerEvent(params object[] args)
    {
        mStepDone = true;
    }

    public void Update()
    {
        if (mStepDone)
        {
            mStepDone = false;
            isGuideOpen = false;
        }
    }
}
