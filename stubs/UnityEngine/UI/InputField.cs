// Stand-in for UnityEngine.UI.InputField (Unity UI): an editable text field. Headless: a driver types by setting text;
// the text is shown by Engine.Dump().
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    /// <summary>An editable text field; setting text (cut to characterLimit) raises onValueChanged when it changes.</summary>
    public class InputField : Selectable
    {
        /// <summary>The value-changed event of an InputField.</summary>
        [Serializable]
        public class OnChangeEvent : UnityEvent<string> { }

        private string m_Text = "";

        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();

        /// <summary>Maximum number of characters; 0 means no limit.</summary>
        public int characterLimit { get; set; }

        public bool readOnly { get; set; }

        public string text
        {
            get { return m_Text; }
            set
            {
                var v = value ?? "";
                if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
                if (m_Text == v) return;
                m_Text = v;
                onValueChanged.Invoke(m_Text);
            }
        }

        /// <summary>Focuses the field for typing; headless there is no keyboard focus to take.</summary>
        public void ActivateInputField() { }

        internal override string DumpText() { return m_Text; }
    }
}
