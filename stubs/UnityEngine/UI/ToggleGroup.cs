// Stand-in for UnityEngine.UI.ToggleGroup (Unity UI): keeps at most one of its toggles on.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>A group of toggles of which at most one is on; turning one on turns the others off.</summary>
    public class ToggleGroup : UIBehaviour
    {
        [System.NonSerialized] private readonly List<Toggle> m_Toggles = new List<Toggle>();

        internal void RegisterToggle(Toggle toggle)
        {
            if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle);
        }

        internal void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }

        internal bool AnyTogglesOn() { return m_Toggles.Exists(t => t.isOn); }

        internal void NotifyToggleOn(Toggle toggle)
        {
            foreach (var t in m_Toggles.ToArray())
                if (t != toggle) t.isOn = false;
        }
    }
}
