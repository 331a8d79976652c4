using UnityEngine;

/// <summary>
/// Adds scripts to objects by class name, so the start-up code names them without a compile-time reference.
/// </summary>
public class CodeDynamicManager
{
    private static CodeDynamicManager _instance;
    public static CodeDynamicManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CodeDynamicManager();
            }
            return _instance;
        }
    }

    public void AddScript(GameObject go, string scriptName)
    {
        go.AddComponent(typeof(CodeDynamicManager).Assembly.GetType(scriptName));
    }
}
