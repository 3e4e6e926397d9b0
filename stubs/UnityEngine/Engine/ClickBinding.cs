// Stand-in for Unity's persistent event listeners (Unity engine internals): a button's onClick wired in a prefab.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>An onClick listener that a prefab description wires (as Unity's persistent calls do): kept on the object that
    /// carries the button so Instantiate can wire the copy to the copied target. A persistent call may carry one argument.</summary>
    internal sealed class ClickBinding
    {
        internal Component Target;
        internal MethodInfo Method;
        /// <summary>The persistent call's argument (a bool, number or string set in the editor), or null for none.</summary>
        internal object Arg;

        /// <summary>Adds target.method as a listener of the onClick of a component on go (a Toggle's onValueChanged), and remembers it.</summary>
        internal static void Bind(GameObject go, Component target, MethodInfo method, object arg = null)
        {
            (go.m_clicks ?? (go.m_clicks = new List<ClickBinding>())).Add(new ClickBinding { Target = target, Method = method, Arg = arg });
            object[] args = arg == null ? null : new[] { arg };
            foreach (Component c in go.m_components)
            {
                const BindingFlags F = BindingFlags.Instance | BindingFlags.Public;
                object evt = c.GetType().GetProperty("onClick", F)?.GetValue(c) ?? c.GetType().GetField("onClick", F)?.GetValue(c);
                if (evt == null && c is UI.Toggle toggle)
                {
                    // A toggle's persistent call, as the editor wires onValueChanged: without an argument, with the editor's
                    // argument, or with the dynamic bool.
                    toggle.onValueChanged.AddListener(isOn => method.Invoke(target, args ?? (method.GetParameters().Length == 0 ? null : new object[] { isOn })));
                    return;
                }
                MethodInfo add = evt?.GetType().GetMethod("AddListener");
                if (add == null) continue;
                Type delegateType = add.GetParameters()[0].ParameterType;
                Delegate listener = args == null ? Delegate.CreateDelegate(delegateType, target, method) : (Events.UnityAction)(() => method.Invoke(target, args));
                add.Invoke(evt, new object[] { listener });
                return;
            }
            Debug.LogError("No onClick on " + go.name + " for " + method.Name);
        }
    }
}
