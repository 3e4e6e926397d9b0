/*
 * Describes a story sequence: a prefab, a float duration, a description and an ordered list of
 * dialogue lines. Deserialize reads the Dialogue array into StoryDialogue objects. A StoryDialogue
 * can also write itself back to JSON through Serialize.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich
{
    public class ClientCarbonStory : InfoBase
    {
        /// <summary>
        /// Filled only by appending in Deserialize, so each instance should be deserialized once.
        /// </summary>
        List<StoryDialogue> mDialogueList = new List<StoryDialogue>();
        public ClientCarbonStory()
        {}

        public int Id { get; set; }

        public string PrefabName { get; set; }

        public string Desc { get; set; }

        public float Duration { get; set; }

        public List<StoryDialogue> DialogueList 
        { 
            get { return mDialogueList; } 
        }

        public override int GetId()
        {
            return Id;
        }

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            PrefabName = rawData["PrefabName"].Value<string>();
            Duration = rawData["Duration"].Value<float>();
            Desc = rawData["Desc"].Value<string>();

            // The foreach casts each element to JObject, so a non-object element throws.
            // DialogueList keeps the same order as the array.
            foreach (JObject dia in rawData.Value<JArray>("Dialogue"))
            {
                mDialogueList.Add(new StoryDialogue(dia));
            }
        }
    }

    /// <summary>
    /// Serialize writes the same RoleId, Mode and Words keys that Deserialize reads, so a line
    /// keeps its values through a round trip.
    /// </summary>
    public class StoryDialogue : IJsonValueSerializable
    {
        public StoryDialogue()
        {}

        public StoryDialogue(JObject rawData)
        {
            Deserialize(rawData);
        }

        public int RoleId { get; set; }

        public int Mode { get; set; }

        public string Words { get; set; }

        public void Deserialize(JObject rawData)
        {
            RoleId = rawData["RoleId"].Value<int>();
            Mode = rawData["Mode"].Value<int>();
            Words = rawData["Words"].Value<string>();
        }

        public JObject Serialize()
        {
            JObject jObject = new JObject();
            jObject["RoleId"] = RoleId;
            jObject["Mode"] = Mode;
            jObject["Words"] = Words;
            return jObject;
        }
    }
}
