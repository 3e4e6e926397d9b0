/*
 * Turns a JSON reply for one character's comments into two lists: top comments ordered by
 * thumbs-up count, and recent comments with any entry already in the top list left out. Each
 * parsed comment is stamped with the list's ChaId, because that id is read only once, from the
 * reply root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Client.Svc
{
    public class ChaComment
    {
        public string Id;
        public int ChaId;
        public string SerId;
        public string Author_PlayerId;
        public string Author_NickName;
        public string Author_Icon;
        public string Content;
        public string CreateTime;
        public int Status;
        public int ThumbsUpCnt;
        public bool IsThumbsUp;
    }
    public class ChaCommentList
    {
        public int ChaId;
        public int ErrCode;
        public string ErrMsg;
        public List<ChaComment> TopComments;
        public List<ChaComment> RecentComments;

        /// <summary>
        /// Call with the whole reply object. Both lists are rebuilt from scratch, so parsing again
        /// into the same instance replaces earlier results instead of merging with them.
        /// </summary>
        public void Parse(JObject data)
        {
            this.ChaId = data.GetValue<int>("ChaId");
           
            ErrCode = data.GetValue<int>("ErrCode");
            ErrMsg = data.GetValue<string>("ErrMsg");
            TopComments = new List<ChaComment>();

            foreach (JToken item in data.GetValue<JArray>("ElemList_TopThumbs"))
            {
                var comment = item.ToObject<ChaComment>();
                comment.ChaId = ChaId;
                TopComments.Add(comment);
            }

            // Sorts by count, highest first. With x at 3 and y at 7 the comparer returns 4, so the
            // comment with 7 goes before the one with 3.
            TopComments.Sort((x, y) =>
            {
                return y.ThumbsUpCnt - x.ThumbsUpCnt;
            });

            RecentComments = new List<ChaComment>();

            foreach (JToken item in data.GetValue<JArray>("ElemList"))
            {
                var comment = item.ToObject<ChaComment>();
                comment.ChaId = ChaId;

                // Matches by Id against the top list, so a comment sent in both arrays ends up
                // only in TopComments.
                if (TopComments.FirstOrDefault((x) => { return x.Id == comment.Id; }) == null)
                {
                    RecentComments.Add(comment);
                }
            }
        }
    }
}
