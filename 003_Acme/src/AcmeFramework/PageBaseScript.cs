using UnityEngine;

namespace AcmeFramework
{
    /// <summary>
    /// A page that a PageContainerBaseScript creates, enters and, when it leaves, exits and
    /// destroys. GetPageId must give the id the container creates it for.
    /// </summary>
    public class PageBaseScript : RectTransformBaseScript
    {
        /// <summary>
        /// The container that shows this page; set by CreatePage.
        /// </summary>
        public PageContainerBaseScript PageContainer { get; set; }

        public virtual int GetPageId()
        {
            return -1;
        }

        /// <summary>
        /// Called once the page is shown under parent, with the argument of the call that shows
        /// it.
        /// </summary>
        protected virtual void EnterPage(Transform parent, object arg)
        {
        }

        /// <summary>
        /// Called when the page leaves; destroys its GameObject, so overrides call it last.
        /// </summary>
        protected virtual void ExitPage()
        {
            Destroy(gameObject);
        }

        /// <summary>
        /// Leaves the top page of the container, normally this one.
        /// </summary>
        public virtual void OnBackPage()
        {
            PageContainer.BackPage();
        }

        /// <summary>
        /// As OnBackPage; para goes to the page below if it has to be created again.
        /// </summary>
        public virtual void OnBackPage(object para)
        {
            PageContainer.BackPage(para);
        }

        /// <summary>
        /// The page stops taking touches (its raycasts are blocked) until EnabelTouch.
        /// </summary>
        public void DisableTouch()
        {
            GetTouchGroup().blocksRaycasts = false;
        }

        public void EnabelTouch()
        {
            GetTouchGroup().blocksRaycasts = true;
        }

        internal void Enter(Transform parent, object arg)
        {
            EnterPage(parent, arg);
        }

        internal void Exit()
        {
            ExitPage();
        }

        private CanvasGroup GetTouchGroup()
        {
            CanvasGroup group = GetComponent<CanvasGroup>();
            return group != null ? group : gameObject.AddComponent<CanvasGroup>();
        }
    }
}
