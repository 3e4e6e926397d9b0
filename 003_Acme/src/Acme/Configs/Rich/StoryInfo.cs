/*
 * StoryInfo groups dialogue lines under a story id. The id comes from the constructor, and lines
 * are appended through AddStoryDlg, while its Deserialize and Serialize only delegate to InfoBase.
 * DlgInfo is one dialogue line read from eight JSON keys.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class StoryInfo : InfoBase
    {
        public int StoryId;
        public List<DlgInfo> DlgList = new List<DlgInfo>();

        /// <summary>
        /// Appends in call order, so DlgList keeps the order in which callers add the lines.
        /// </summary>
        internal void AddStoryDlg(DlgInfo dlg)
        {
            DlgList.Add(dlg);
        }

        public override int GetId()
        {
            return StoryId;
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
        }

        public override JObject Serialize()
        {
            return base.Serialize();
        }

        public StoryInfo()
        {

        }

        public StoryInfo(int storyId)
            : this()
        {
            StoryId = storyId;
        }
    }

    public class DlgInfo : IJsonValueSerializable
    {
        public int StoryId;
        public int DlgId;
        public int Type;

        /// <summary>
        /// These empty defaults hold only until Deserialize, which overwrites each one with the
        /// JSON value.
        /// </summary>
        public string Content = string.Empty;
        public string Anim = string.Empty;
        public string Audio = string.Empty;
        public string HeadIcon = string.Empty;
        public string Name = string.Empty;

        public DlgInfo()
        {
        }

        public DlgInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }

        public void Deserialize(JObject rawData)
        {
            // Every key is read through the indexer.
            StoryId = rawData["StoryId"].Value<Int32>();
            DlgId = rawData["DlgId"].Value<Int32>();
            Type = rawData["Type"].Value<Int32>();
            Content = rawData["Content"].Value<String>();
            Anim = rawData["Anim"].Value<String>();
            Audio = rawData["Audio"].Value<String>();
            HeadIcon = rawData["HeadIcon"].Value<String>();
            Name = rawData["Name"].Value<String>();
        }

        public JObject Serialize()
        {
            throw new NotImplementedException();
        }
    }
}
