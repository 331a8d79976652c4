using System.Globalization;
using UnityEngine;

/// <summary>
/// Three floats; a table cell "a:b:c" (an empty cell gives -1:-1:-1).
/// </summary>
public class Float3
{
    public float field1;
    public float field2;
    public float field3;

    public Float3(string cell)
    {
        string[] v = (cell.Length == 0 ? "-1:-1:-1" : cell).Split(':');
        field1 = float.Parse(v[0], CultureInfo.InvariantCulture);
        field2 = float.Parse(v[1], CultureInfo.InvariantCulture);
        field3 = float.Parse(v[2], CultureInfo.InvariantCulture);
    }

    public Vector3 ToVector3()
    {
        return new Vector3(field1, field2, field3);
    }
}
