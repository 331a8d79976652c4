/// <summary>
/// Ids of fixed resources; the name of an id is its resource path.
/// </summary>
public enum ResourceID
{
}

public class ResourceDefine
{
    public static string GetResourceNameByID(ResourceID id)
    {
        return id.ToString();
    }
}
