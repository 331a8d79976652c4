/// <summary>
/// An item to show: its table id and how many.
/// </summary>
public class ItemBase
{
    public int id;
    public int size;

    public void SetData(int id)
    {
        this.id = id;
    }
}
