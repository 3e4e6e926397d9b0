// Stand-in for UnityEngine.UI.Selectable (Unity UI): base of the controls a user can press. Headless: no visual transitions.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>A control the user can press; pressing only works while it is interactable and active.</summary>
    public class Selectable : UIBehaviour
    {
        /// <summary>The visual state of the control.</summary>
        protected enum SelectionState { Normal, Highlighted, Pressed, Disabled }

        public bool interactable { get; set; } = true;

        public ColorBlock colors { get; set; } = ColorBlock.defaultColorBlock;

        protected SelectionState currentSelectionState => IsInteractable() ? SelectionState.Normal : SelectionState.Disabled;

        public virtual bool IsInteractable() { return interactable; }

        /// <summary>Shows a state; headless nothing is shown.</summary>
        protected virtual void DoStateTransition(SelectionState state, bool instant) { }
    }
}
