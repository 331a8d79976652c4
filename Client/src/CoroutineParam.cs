/// <summary>
/// Carries a coroutine's result back to its caller.
/// </summary>
public class CoroutineParam
{
    public object param;
    public object param2;
}
