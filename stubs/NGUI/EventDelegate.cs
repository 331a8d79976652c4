// Stands in for NGUI's EventDelegate: calls its target's method by name with its parameters.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class EventDelegate
{
    public class Parameter
    {
        internal object value;

        public Parameter(object val)
        {
            value = val;
        }
    }

    MonoBehaviour mTarget;
    MethodInfo mMethod;
    Parameter[] mParameters;

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethod = target.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        mParameters = new Parameter[mMethod.GetParameters().Length];
    }

    public Parameter[] parameters { get { return mParameters; } }

    public void Execute()
    {
        object[] args = new object[mParameters.Length];
        for (int i = 0; i < args.Length; i++)
        {
            args[i] = mParameters[i] != null ? mParameters[i].value : null;
        }
        mMethod.Invoke(mTarget, args);
    }

    /// <summary>
    /// Every delegate in the list is called and kept. NGUI's version also skips delegates that are
    /// not valid and removes one-shot delegates after they are called.
    /// </summary>
    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list.ToArray())
        {
            d.Execute();
        }
    }
}
