// Stand-in for UnityEngine.EventSystems.UIBehaviour (Unity engine): base of the UI components.
namespace UnityEngine.EventSystems
{
    /// <summary>Base of the UI components; declares the lifecycle messages as protected virtuals so subclasses override them.</summary>
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }

        protected virtual void OnEnable() { }

        protected virtual void OnDisable() { }

        /// <summary>True while the object is active in the hierarchy and the component enabled.</summary>
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }
}
