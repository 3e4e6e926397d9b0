/*
 * Reused scroller row that shows one character comment: author head, nickname, text, thumbs-up
 * count and a top flag. SetData keeps the comment and its scroller. Both refresh paths rebuild
 * every widget from that stored comment. When a thumbs-up request calls back, the scroller
 * refreshes all active rows so the new count and button state appear.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using EnhancedUI.EnhancedScroller;
using System;
using UnityEngine;
using UnityEngine.UI;
    using Acme.Client.Entities;

    public class ChaCommentCell : EnhancedScrollerCellView
    {
        [SerializeField]
        RectTransform _HeadContent;
        [SerializeField]
        Text _NameText;
        [SerializeField]
        Text _Content;
        [SerializeField]
        Button _ThumbsUpBtn;
        [SerializeField]
        Text _thumbsUpCnt;

        [SerializeField]
        RectTransform _TopFlag;

        public RectOffset _TextBuffer;

        EnhancedScroller mScoller;

        ChaComment mData;
        public void SetData(ChaComment data, EnhancedScroller scroller)
        {
            mScoller = scroller;
            mData = data;

            Refresh();
        }

        public void SetTop(bool isTop)
        {
            _TopFlag.gameObject.SetActive(isTop);
        }

        public override void RefreshCellView()
        {
            base.RefreshCellView();
            Refresh();
        }

        private void Refresh()
        {
            // Author_Icon is converted to the integer head id passed to SetHead; a null value
            // converts to 0.
            int owner = Convert.ToInt32(mData.Author_Icon);

            // Rows are reused, so the old head is removed first; otherwise each refresh would
            // stack another head under the same parent.
            _HeadContent.DestroyChildren();
            Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetHead(owner).SetCb(
                (x) =>
                {
                    RectTransform node = CmtSceneScript.Instance.TopPageRoot;
                    CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.PlayerDetailPage, mData.Author_PlayerId, node);
                }
                );


            _NameText.text = GetNameStr();
            _Content.text = mData.Content;
            _thumbsUpCnt.text = mData.ThumbsUpCnt.ToString();
            // Once the player has liked the comment, the button is disabled, so this cell cannot
            // send a second thumbs-up.
            _ThumbsUpBtn.interactable = !mData.IsThumbsUp;
        }

        public void OnThumbUpBtnClicked()
        {
            StartCoroutine(Singleton<ChaSvc>.Instance.ReqThumbsUp(mData.ChaId, mData.Id, () =>
                {
                    mScoller.RefreshActiveCellViews();
                }
                ));
        }

        /// <summary>
        /// The content argument is not read; the result is this cell's own RectTransform height, so
        /// every comment row gets the same size.
        /// </summary>
        public float GetHight(string content)
        {
            return (transform as RectTransform).sizeDelta.y;
        }

        private string GetNameStr()
        {
            return mData.Author_NickName;
        }
    }
