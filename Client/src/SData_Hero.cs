/*
 * Holds one owned hero's state from a hero message. SetData copies the scalars, clears and refills
 * the equip, lieutenant and yoke maps, and counts the yokes whose value is above zero. It then
 * puts in a new attribute map and records, per attribute, the change from the previous message's
 * value. GetHeroFinalAttr returns the current values, and GetHeroAttrBecome returns the changes
 * until the next SetData. Each getter hands out the live map, which the next SetData replaces
 * rather than edits.
 */
using AlleFen;
using soldaNia.dorlaRia.gameServer.protos;

/// <summary>
/// SetData casts the message's attribute ids straight to this enum, so an unlisted id becomes an
/// unnamed value.
/// </summary>
public enum HERO_ATTR
{
    ATTACK = 1,
    DEFENSE = 2,
    HP_POINT = 3,
}

/// <summary>
/// One owned hero as the hero messages give it; heroId is also its table id.
/// </summary>
public class SData_Hero
{
    public int heroId;
    public int tableID;
    public int level;
    public int exp;
    public int classLevel;
    public int fightPower;
    public int yokeActivatedCount;
    // equip type -> item sId, lieutenant slot -> item sId, yoke id -> active count
    public QHDictionary<int, int> equipList = new QHDictionary<int, int>();
    public QHDictionary<int, int> lieutenantList = new QHDictionary<int, int>();
    public QHDictionary<int, int> yokeList = new QHDictionary<int, int>();
    protected QHDictionaryEx<HERO_ATTR, float> mFinalAttr = new QHDictionaryEx<HERO_ATTR, float>();
    protected QHDictionaryEx<HERO_ATTR, float> mAttrBecome = new QHDictionaryEx<HERO_ATTR, float>();

    public void SetData(Sm_Hero msg)
    {
        heroId = tableID = msg.heroId;
        level = msg.level;
        exp = msg.exp;
        classLevel = msg.calssLevel;
        fightPower = msg.fightPower;
        equipList.Clear();
        lieutenantList.Clear();
        yokeList.Clear();
        for (int i = 0; i < msg.equips.Count; i++)
        {
            equipList[msg.equips[i].type] = msg.equips[i].sId;
        }
        for (int i = 0; i < msg.lieutenants.Count; i++)
        {
            lieutenantList[msg.lieutenants[i].type] = msg.lieutenants[i].sId;
        }
        yokeActivatedCount = 0;
        for (int i = 0; i < msg.yokes.Count; i++)
        {
            yokeList[msg.yokes[i].id] = msg.yokes[i].value;
            if (msg.yokes[i].value > 0)
            {
                yokeActivatedCount++;
            }
        }
        // The change is against the attributes held before this message.
        QHDictionaryEx<HERO_ATTR, float> attr = new QHDictionaryEx<HERO_ATTR, float>();
        mAttrBecome = new QHDictionaryEx<HERO_ATTR, float>();
        for (int i = 0; i < msg.attrs.Count; i++)
        {
            HERO_ATTR type = (HERO_ATTR)msg.attrs[i].id;
            attr[type] = msg.attrs[i].value;
            // An attribute that is new to this hero, or unchanged, gets no entry. For example,
            // attack 100 and then 120 stores 20, while the first message stores nothing.
            if (mFinalAttr.ContainsKey(type) && mFinalAttr[type] != attr[type])
            {
                mAttrBecome[type] = attr[type] - mFinalAttr[type];
            }
        }
        mFinalAttr = attr;
    }

    public QHDictionaryEx<HERO_ATTR, float> GetHeroFinalAttr()
    {
        return mFinalAttr;
    }

    public QHDictionaryEx<HERO_ATTR, float> GetHeroAttrBecome()
    {
        return mAttrBecome;
    }
}
