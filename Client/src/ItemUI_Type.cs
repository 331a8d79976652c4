/// <summary>
/// How an item slot shows its item.
/// </summary>
public enum ItemUI_Type
{
    Type_NoState = 0,
}
