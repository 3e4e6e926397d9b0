/*
 * Holds one mail format row: an Id, a FmtKey, Content and Title strings, and an optional Para
 * object, all read-only once Deserialize fills them from a JSON object. MailFmtCfgCollection keys
 * rows by GetId and also indexes them by FmtKey.
 */
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich{
	public class MailFmtInfo : InfoBase {
		private int mId;
        public int Id
        {
            get { return mId; }
        }
        
		private string mFmtKey = string.Empty;
        public string FmtKey
        {
            get { return mFmtKey; }
        }
        
		private string mContent = string.Empty;
        public string Content
        {
            get { return mContent; }
        }
        
		private string mTitle = string.Empty;
        public string Title
        {
            get { return mTitle; }
        }
        
		private JObject mPara = new JObject();
        public JObject Para
        {
            get { return mPara; }
        }

        public MailFmtInfo () {
        }

        public MailFmtInfo(JObject rawData) {
            this.Deserialize(rawData);
        }

        public override int GetId() {
            return this.Id;
        }

	    public override void Deserialize(JObject rawData) {
			mId = rawData["Id"].Value<int>();
			mFmtKey = rawData["FmtKey"].Value<string>();
			mContent = rawData["Content"].Value<string>();
			mTitle = rawData["Title"].Value<string>();
			// Para is read through the GetValue extension with a fresh empty JObject passed as its
			// default, unlike the four fields above, which are indexed directly.
			mPara = rawData.GetValue<JObject>("Para", new JObject());
        }
	}
}
