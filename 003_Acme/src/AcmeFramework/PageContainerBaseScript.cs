using System.Collections.Generic;
using UnityEngine;

namespace AcmeFramework
{
    /// <summary>
    /// A scene's page stack. The stack holds page ids, each with the argument it was shown with;
    /// the top id is the current page. Open pages are created by CreatePage, which subclasses
    /// override.
    /// ShowPage opens a page on top and keeps the pages below open; ReplacePage closes the current
    /// page and opens the new one on top, keeping the closed one's id below it; BackPage closes the
    /// top page, pops its id and creates the page below again if it was closed, so going back
    /// returns through the replaced pages; PushPageId puts an id below later pages without opening
    /// it.
    /// </summary>
    public class PageContainerBaseScript : MonoBehaviour
    {
        private readonly List<KeyValuePair<int, object>> mPageIdStack = new List<KeyValuePair<int, object>>();
        private readonly List<PageBaseScript> mActivePages = new List<PageBaseScript>();

        /// <summary>
        /// A new page for pageId, not yet entered, with PageContainer set; null when there is none.
        /// </summary>
        protected virtual PageBaseScript CreatePage(int pageId)
        {
            return null;
        }

        /// <summary>
        /// Opens the page on top of the current one, under parent (this container when null);
        /// worldPositionStays goes to Transform.SetParent. False when the page cannot be created.
        /// </summary>
        public bool ShowPage(int pageId, object arg, Transform parent = null, bool worldPositionStays = true)
        {
            PageBaseScript page = CreatePage(pageId);
            if (page == null)
            {
                return false;
            }
            mPageIdStack.Add(new KeyValuePair<int, object>(pageId, arg));
            EnterPage(page, parent != null ? parent : transform, worldPositionStays, arg);
            return true;
        }

        /// <summary>
        /// Closes the current page, if open, and opens this one on top under the container. False,
        /// with nothing changed, when the page cannot be created.
        /// </summary>
        public bool ReplacePage(int pageId, object arg)
        {
            PageBaseScript page = CreatePage(pageId);
            if (page == null)
            {
                return false;
            }
            ExitPage(GetActivePage(GetCurPageId()));
            mPageIdStack.Add(new KeyValuePair<int, object>(pageId, arg));
            EnterPage(page, transform, false, arg);
            return true;
        }

        /// <summary>
        /// Puts an id on the stack without opening its page; BackPage creates it when it comes
        /// back on top.
        /// </summary>
        public void PushPageId(int pageId)
        {
            mPageIdStack.Add(new KeyValuePair<int, object>(pageId, null));
        }

        /// <summary>
        /// Empties the id stack; open pages stay open.
        /// </summary>
        public void PopAllPageId()
        {
            mPageIdStack.Clear();
        }

        /// <summary>
        /// The top id, or -1 when the stack is empty.
        /// </summary>
        public int GetCurPageId()
        {
            return mPageIdStack.Count > 0 ? mPageIdStack[mPageIdStack.Count - 1].Key : -1;
        }

        /// <summary>
        /// The newest open page with this id, or null.
        /// </summary>
        public PageBaseScript GetActivePage(int pageId)
        {
            for (int idx = mActivePages.Count - 1; idx >= 0; idx--)
            {
                PageBaseScript page = mActivePages[idx];
                if (page != null && page.GetPageId() == pageId)
                {
                    return page;
                }
            }
            return null;
        }

        /// <summary>
        /// Closes every open page, newest first, and empties the stack.
        /// </summary>
        public void ClearAllPages()
        {
            List<PageBaseScript> pages = new List<PageBaseScript>(mActivePages);
            mActivePages.Clear();
            mPageIdStack.Clear();
            for (int idx = pages.Count - 1; idx >= 0; idx--)
            {
                if (pages[idx] != null)
                {
                    pages[idx].Exit();
                }
            }
        }

        public void BackPage()
        {
            BackPage(null);
        }

        /// <summary>
        /// Closes the top page and pops its id; an empty stack stays as it is, and the last id is
        /// popped like any other. If the page now on top is not open, it is created again under the
        /// container and entered with arg, or with the argument it was first shown with when arg is
        /// null.
        /// </summary>
        public void BackPage(object arg)
        {
            if (mPageIdStack.Count == 0)
            {
                return;
            }
            ExitPage(GetActivePage(GetCurPageId()));
            mPageIdStack.RemoveAt(mPageIdStack.Count - 1);
            if (mPageIdStack.Count == 0 || GetActivePage(GetCurPageId()) != null)
            {
                return;
            }
            KeyValuePair<int, object> cur = mPageIdStack[mPageIdStack.Count - 1];
            PageBaseScript page = CreatePage(cur.Key);
            if (page != null)
            {
                EnterPage(page, transform, false, arg ?? cur.Value);
            }
        }

        private void EnterPage(PageBaseScript page, Transform parent, bool worldPositionStays, object arg)
        {
            page.transform.SetParent(parent, worldPositionStays);
            mActivePages.Add(page);
            page.Enter(parent, arg);
        }

        private void ExitPage(PageBaseScript page)
        {
            if (page == null)
            {
                return;
            }
            mActivePages.Remove(page);
            page.Exit();
        }
    }
}
