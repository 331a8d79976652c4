/// <summary>
/// Carries a coroutine's result back to its caller (param); param2 is an option the caller passes in.
/// </summary>
public class CoroutineParam
{
    public object param;
    public object param2;
}
