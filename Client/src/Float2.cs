using System.Globalization;
using UnityEngine;

/// <summary>
/// Two floats; a table cell "a:b" (an empty cell gives -1:-1, see TABLE.IsInvalid).
/// </summary>
public class Float2
{
    public float field1;
    public float field2;

    public Float2(string cell)
    {
        string[] v = (cell.Length == 0 ? "-1:-1" : cell).Split(':');
        field1 = float.Parse(v[0], CultureInfo.InvariantCulture);
        field2 = float.Parse(v[1], CultureInfo.InvariantCulture);
    }

    public Vector2 ToVector2()
    {
        return new Vector2(field1, field2);
    }
}
