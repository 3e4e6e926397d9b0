/*
 * Lists the comments for one character and lets the player post one. EnterPage takes the character
 * id as its argument and fills the head and name. Reload fetches the list through ChaSvc, then
 * makes this page the scroller's delegate. Rows are laid out as the top comments, then one
 * separator row built from _MoreRecentCell, then the recent comments; GetComment maps a row index
 * onto that layout and returns null for the separator. Posting is refused while RemoteStorageSvc
 * reports a comment already written today for this character, unless 开发模式 is set.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using EnhancedUI.EnhancedScroller;
using System;
using UnityEngine;
using UnityEngine.UI;
    internal class ChaCommentPage : CmtPageBaseScript, IEnhancedScrollerDelegate
    {
        [SerializeField]
        private CharacterHead _ChaHead;
        [SerializeField]
        Text _ChaName;
        [SerializeField]
        private EnhancedScroller _VScroller;
        [SerializeField]
        private ChaCommentCell _CommentCell;
        [SerializeField]
        private EnhancedScrollerCellView _MoreRecentCell;

        [SerializeField]
        protected InputField _InputField;

        int mChaId;

        ChaCommentList mData;

        protected override void EnterPage(Transform parent, object arg)
        {
            base.EnterPage(parent, arg);
            // The page argument must be a boxed int character id, or the cast throws.
            mChaId = (int)arg;

            _ChaHead.SetData(mChaId);
            _ChaName.text = Singleton<CharacterCfgCollection>.Instance.GetCfgRow(mChaId).Name;

            Reload(0);
        }

        private void Reload(int scrollPositionFactor)
        {
            AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
            StartCoroutine(Singleton<ChaSvc>.Instance.ReqGetChaCommentList(mChaId, (success) =>
                {
                    if (success)
                    {
                        mData = Singleton<ChaSvc>.Instance.GetChaCommentList(mChaId);
                        // The delegate is attached only after a successful load, and the delegate
                        // methods all read mData.
                        _VScroller.Delegate = this;
                        // ReloadData takes a normalised scroll position: 0 on first entry keeps
                        // the view at the start, and 1 after posting moves it to the end.
                        _VScroller.ReloadData(scrollPositionFactor);
                    }
                    AppEnv.Instance.TopGUI.HideLoading();
                }));

            // The input is cleared when the request starts, before its result is known.
            _InputField.text = string.Empty;
        }

        public void OnSendBtnClicked()
        {
            string text = _InputField.text.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            if (!AppEnv.Instance.开发模式
                && true == Singleton<RemoteStorageSvc>.Instance.IsChaCommentWritedToday(mChaId))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.评论次数已达上限);
                return;
            }

            AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
            StartCoroutine(Singleton<ChaSvc>.Instance.ReqWriteChaComment(mChaId, text,
                (succ) =>
                {
                    if (succ)
                    {
                        // The daily marker is set only after the write succeeds, so a failed post
                        // does not use up the allowance.
                        Singleton<RemoteStorageSvc>.Instance.SetChaCommentWritedToday(mChaId);
                        Reload(1);
                    }
                    AppEnv.Instance.TopGUI.HideLoading();
                }));
        }


        int IEnhancedScrollerDelegate.GetNumberOfCells(EnhancedScroller scroller)
        {
            // Example: 2 top and 3 recent comments give 2 + 3 + 1 separator = 6 rows; with no
            // recent comments there is no separator, so 2 top comments give 2 rows.
            int count = mData.TopComments.Count + mData.RecentComments.Count;
            if (mData.RecentComments.Count > 0)
            {
                count += 1;
            }
            return count;
        }
        float IEnhancedScrollerDelegate.GetCellViewSize(EnhancedScroller scroller, int dataIndex)
        {
            var comment = GetComment(dataIndex);

            if(comment == null)
            {
                // A null comment is the separator row, which gets a fixed height of 30.
                return 30;
            }

            return _CommentCell.GetHight(comment.Content);
        }
        EnhancedScrollerCellView IEnhancedScrollerDelegate.GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            var comment = GetComment(dataIndex);
            if (null == comment)
            {
                return scroller.GetCellView(_MoreRecentCell);
            }

            ChaCommentCell cell = scroller.GetCellView(_CommentCell) as ChaCommentCell;
            cell.SetData(comment, _VScroller);
            cell.SetTop(dataIndex < mData.TopComments.Count);
            return cell;
        }

        private ChaComment GetComment(int idx)
        {
            int topCount = mData.TopComments.Count;
            // Example with 2 top and 3 recent: indexes 0 and 1 are top comments, 2 is the
            // separator, and 3 to 5 map through idx - topCount - 1 to recent 0 to 2.
            if (idx < topCount)
            {
                return mData.TopComments[idx];
            }

            if (mData.RecentComments.Count > 0)
            {
                if (idx == topCount)
                {
                    return null;
                }
                return mData.RecentComments[idx - topCount - 1];
            }

            return null;
        }

        public override int GetPageId()
        {
            return (int)EPageId.ChaCommentPage;
        }
    }
