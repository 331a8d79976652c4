using System.Text;

public class CommonVariable
{
    /// <summary>
    /// Texts such as player names come from the server as UTF-8 bytes.
    /// </summary>
    public static string GetStringByBuffer(byte[] buffer)
    {
        return buffer == null ? string.Empty : Encoding.UTF8.GetString(buffer);
    }
}
