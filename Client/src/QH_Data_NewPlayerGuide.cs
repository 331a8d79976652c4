/// <summary>
/// One new-player guide step, shown by QHUI_NewPlayerGuide.OpenGuide.
/// </summary>
public class QH_Data_NewPlayerGuide
{
    public int Id;
    public int MaskType;
    public string MaskParam;
    public Int2 MaskOffset;
    public Float2 MaskSize;
    public string GuideDesc;
    public Float3 GuideDescPos;
    public int GuidePeopleFoward;
    public int FingerFoward;
}
