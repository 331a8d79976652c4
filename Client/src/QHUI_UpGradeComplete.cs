using AlleFen;
using UnityEngine;

/// <summary>
/// A hero's class advance: the new class level and each attribute before and after (Int2: attribute id, value).
/// </summary>
public class QHUI_UpGradeComplete : MonoBehaviour
{
    public UILabel labelName;
    public UILabel labelAttr;

    public void SetData(int heroId, int classLevel, QHList<Int2> leftAttr, QHList<Int2> rightAttr)
    {
        labelName.text = LanguageManager.GetValue(TableManager.Instance.TableHeroBase.GetElement(heroId).NameKey) + " " + string.Format(LanguageManager.GetValue("Common.Item_OrderGoods"), classLevel);
        labelAttr.text = string.Empty;
        for (int i = 0; i < leftAttr.Count; i++)
        {
            labelAttr.text += GameCommon.GetAttrName(leftAttr[i].field1) + " " + leftAttr[i].field2 + " -> " + rightAttr[i].field2 + "\n";
        }
    }

    void OnClickClose()
    {
        UIManager.Instance.CloseUIWindow(UITYPE.HEROUPGRADE);
    }
}
