using System.Collections;
using UnityEngine;

/// <summary>
/// Game-wide helpers for what windows show.
/// </summary>
public class GameCommon
{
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
