/*
 * Shows one skill's name and icon from the skill table, with a lock mark that depends on the
 * hero's class level.
 */
using UnityEngine;

/// <summary>
/// One of a hero's skills; skill index i unlocks at class level i + 1.
/// </summary>
public class QHUI_HeroSkillItem : MonoBehaviour
{
    public UILabel labelName;
    public UISprite spriteIcon;
    public GameObject lockObj;
    public bool isInitialize;
    public QH_Data_SkillBase skillTableData;
    protected SData_Hero mHero;
    protected int mIndex;

    public void SetData(SData_Hero hero, int skillId, int index)
    {
        // The table lookup runs only on the first call, so later calls keep the first skill even
        // if given another skillId.
        if (!isInitialize)
        {
            skillTableData = TableManager.Instance.CheckTableSkillBase.GetElement(skillId);
            labelName.text = LanguageManager.GetValue(skillTableData.NameKey);
            spriteIcon.spriteName = skillTableData.SkillIcon;
            isInitialize = true;
        }
        mHero = hero;
        mIndex = index;
        RefreshUnLockCost();
    }

    public void RefreshUnLockCost()
    {
        // Locked while classLevel <= index; for example, index 0 unlocks at class level 1 and
        // index 2 unlocks at class level 3.
        lockObj.SetActive(mHero.classLevel <= mIndex);
    }
}
