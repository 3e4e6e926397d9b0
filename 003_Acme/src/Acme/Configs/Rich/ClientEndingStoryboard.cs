/*
 * Holds one row of a JSON config table: Id, Image, Text and GroupId. Deserialize copies each field
 * from the parsed object by its key, and GetId returns Id as the row's key.
 */
using Acme;

// {"Id":100001,"Image":"A101","Text":"时光轴逐渐推动，我们的第九位少女（8个角色+主角）又回到了22世纪。"}

namespace Acme.Configs.Rich
{
    public class ClientEndingStoryboard : InfoBase
    {
        public ClientEndingStoryboard ()
        {
        }

		public int Id {
			get;
			set;
		}
		public string Image {
			get;
			set;
		}
		public string Text {
			get;
			set;
		}
		public int GroupId {
			get;
			set;
		}
		/// <summary>
		/// GetId hands back Id unchanged, so two rows with the same Id share one key.
		/// </summary>
		public override int GetId ()
		{
			return Id;
		}

        public override void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
		{
            Id = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["Id"]);
            Image = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["Image"]);
            Text = Newtonsoft.Json.Linq.Extensions.Value<string>(rawData ["Text"]);
            GroupId = Newtonsoft.Json.Linq.Extensions.Value<int>(rawData ["GroupId"]);

		}
    }
}
