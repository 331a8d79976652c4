using System.Reflection;

/// <summary>
/// Calls into the device's native SDK. Off the phone a call reaches the StandalonePlugin method of
/// the same name when there is one, and is only logged otherwise.
/// </summary>
public class RuntimePlugin
{
    public static void CallFunctionNoReturn(string functionName, params object[] args)
    {
        Call(functionName, args);
    }

    public static string CallFunctionReturnString(string functionName, params object[] args)
    {
        object result = Call(functionName, args);
        return result == null ? string.Empty : result.ToString();
    }

    protected static object Call(string functionName, object[] args)
    {
        LogManager.Instance.Log("RuntimePlugin.{0}({1})", functionName, string.Join(", ", args));
        MethodInfo method = typeof(StandalonePlugin).GetMethod(functionName);
        if (method == null)
        {
            return null;
        }
        ParameterInfo[] parameters = method.GetParameters();
        if (parameters.Length == 1 && parameters[0].ParameterType == typeof(object[]))
        {
            args = new object[] { args };
        }
        return method.Invoke(StandalonePlugin.Instance, args);
    }
}
