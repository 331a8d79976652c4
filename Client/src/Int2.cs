/// <summary>
/// Two ints; a table cell "a:b" (an empty cell gives -1:-1, see TABLE.IsInvalid).
/// </summary>
public class Int2
{
    public int field1;
    public int field2;

    public Int2(int field1, int field2)
    {
        this.field1 = field1;
        this.field2 = field2;
    }

    public Int2(string cell)
    {
        string[] v = (cell.Length == 0 ? "-1:-1" : cell).Split(':');
        field1 = int.Parse(v[0]);
        field2 = int.Parse(v[1]);
    }
}
