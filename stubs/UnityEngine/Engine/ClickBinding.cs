// Stand-in for Unity's persistent event listeners (Unity engine internals): a button's onClick wired in a prefab.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>An onClick listener that a prefab description wires (as Unity's persistent calls do): kept on the object that
    /// carries the button so Instantiate can wire the copy to the copied target. A persistent call may carry one int argument.</summary>
    internal sealed class ClickBinding
    {
        internal Component Target;
        internal MethodInfo Method;
        internal object Arg;

        /// <summary>Adds target.method (called with arg when it takes one) as a listener of the onClick of a component on go,
        /// and remembers it.</summary>
        internal static void Bind(GameObject go, Component target, MethodInfo method, object arg = null)
        {
            (go.m_clicks ?? (go.m_clicks = new List<ClickBinding>())).Add(new ClickBinding { Target = target, Method = method, Arg = arg });
            foreach (Component c in go.m_components)
            {
                const BindingFlags F = BindingFlags.Instance | BindingFlags.Public;
                object evt = c.GetType().GetProperty("onClick", F)?.GetValue(c) ?? c.GetType().GetField("onClick", F)?.GetValue(c);
                MethodInfo add = evt?.GetType().GetMethod("AddListener");
                if (add == null) continue;
                Type delegateType = add.GetParameters()[0].ParameterType;
                Delegate call = arg == null ? Delegate.CreateDelegate(delegateType, target, method)
                    : (Events.UnityAction)(() => Messages.Invoke(target, method, new[] { arg }));
                add.Invoke(evt, new object[] { call });
                return;
            }
            Debug.LogError("No onClick on " + go.name + " for " + method.Name);
        }
    }
}
