using System.Collections;
using UnityEngine;

/// <summary>
/// Game-wide helpers for what windows show.
/// </summary>
public class GameCommon
{
    // Lieutenant slots are keyed from this number in the hero data.
    public static int firstLieutenantNumber = 1;

    public static string GetHeroTypeIcon(SData_Hero hero)
    {
        return "com_HeroType_" + TableManager.Instance.TableHeroBase.GetElement(hero.tableID).Profession;
    }

    public static string GetHeroCountryIcon(int nationality)
    {
        return "com_Country_" + nationality;
    }

    public static string GetHeroForm(int classLevel)
    {
        return "com_HeroForm_" + classLevel;
    }

    public static string GetHeroCardForm(int classLevel)
    {
        return "com_CardForm_" + classLevel;
    }

    public static string GetHeroSkillForm(int classLevel)
    {
        return "com_SkillForm_" + classLevel;
    }

    // Effects (Resources/Effect/...) show from class level 3 and for any activated yoke; empty = none.
    public static string GetQualityEffect(int classLevel)
    {
        return classLevel >= 3 ? "Effect/Quality" + classLevel : string.Empty;
    }

    public static string GetYokeEffect(int yokeCount)
    {
        return yokeCount > 0 ? "Effect/Yoke" + yokeCount : string.Empty;
    }

    public static string GetAttrName(int attrType)
    {
        return LanguageManager.GetValue(TableManager.Instance.TableHeroAttrType.GetElement(attrType).NameKey);
    }

    // Where an item comes from: here, what is missing on the prompt line.
    public static void PushOutPutGuide(int itemId, int needCount, int hasCount)
    {
        UIManager.Instance.PushPrompt(string.Format(LanguageManager.GetValue("Common.Item_NotEnough"), LanguageManager.GetValue("Item.Name_" + itemId), hasCount, needCount));
    }

    public static string GetPlayerHeadById(int iconId)
    {
        return "PlayerHead_" + iconId;
    }

    /// <summary>
    /// The item's name and count on the prompt line, after the click's frame; the prompt has a fixed
    /// place, so the item's position and size are not used.
    /// </summary>
    public static IEnumerator PushTips(ItemBase item, Vector3 position, Vector2 size)
    {
        yield return null;
        UIManager.Instance.PushPrompt(LanguageManager.GetValue("Item.Name_" + item.id) + "x" + item.size);
    }
}
