// Stand-in for UnityEngine.UI.Toggle (Unity UI): an on/off switch, optionally one of a ToggleGroup.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>An on/off switch; a click flips it, a change raises onValueChanged, its group keeps one toggle on.</summary>
    public class Toggle : Selectable, IPointerClickHandler
    {
        /// <summary>The value-changed event of a Toggle.</summary>
        [Serializable]
        public class ToggleEvent : UnityEvent<bool> { }

        private bool m_IsOn;
        private ToggleGroup m_Group;

        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

        public ToggleGroup group
        {
            get { return m_Group; }
            set { SetToggleGroup(value); }
        }

        public bool isOn
        {
            get { return m_IsOn; }
            set { Set(value); }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            var g = m_Group;
            m_Group = null;
            SetToggleGroup(g);
        }

        protected override void OnDisable()
        {
            if (m_Group != null) m_Group.UnregisterToggle(this);
            base.OnDisable();
        }

        private void SetToggleGroup(ToggleGroup newGroup)
        {
            var oldGroup = m_Group;
            if (m_Group != null) m_Group.UnregisterToggle(this);
            m_Group = newGroup;
            if (newGroup != null && IsActive()) newGroup.RegisterToggle(this);
            if (newGroup != null && newGroup != oldGroup && m_IsOn && IsActive()) newGroup.NotifyToggleOn(this);
        }

        private void Set(bool value)
        {
            if (m_IsOn == value) return;
            // Unlike Unity, this stub has no allowSwitchOff and does not check whether the group
            // itself is active, so an active grouped toggle that is the only one on always stays
            // on. Unity lets it turn off when allowSwitchOff is set.
            m_IsOn = value;
            // In a group the last toggle on stays on.
            if (m_Group != null && IsActive() && (m_IsOn || !m_Group.AnyTogglesOn()))
            {
                m_IsOn = true;
                m_Group.NotifyToggleOn(this);
            }
            onValueChanged.Invoke(m_IsOn);
        }

        private void InternalToggle()
        {
            if (!IsActive() || !IsInteractable()) return;
            isOn = !isOn;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            InternalToggle();
        }

        internal override string DumpText() { return m_IsOn ? "on" : "off"; }
    }
}
