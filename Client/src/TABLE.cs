public class TABLE
{
    /// <summary>
    /// An empty number cell of a table loads as -1.
    /// </summary>
    public static bool IsInvalid(int value)
    {
        return value == -1;
    }

    public static bool IsInvalid(Int2 value)
    {
        return IsInvalid(value.field1);
    }

    public static bool IsInvalid(Float2 value)
    {
        return value.field1 == -1f;
    }
}
