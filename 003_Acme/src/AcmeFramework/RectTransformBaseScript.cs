using UnityEngine;

namespace AcmeFramework
{
    /// <summary>
    /// Base of the UI scripts: the RectTransform and the Unity messages as virtuals, so subclasses
    /// override Awake, Start, OnDestroy and Update and call base.
    /// </summary>
    public class RectTransformBaseScript : MonoBehaviour
    {
        public RectTransform RectTrans
        {
            get { return transform as RectTransform; }
        }

        protected virtual void Awake()
        {
        }

        protected virtual void Start()
        {
        }

        protected virtual void Update()
        {
        }

        protected virtual void OnDestroy()
        {
        }
    }
}
