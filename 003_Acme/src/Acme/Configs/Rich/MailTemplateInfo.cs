/*
 * Holds one mail template row whose Title and Content are format strings, reachable only through
 * GetTitle and GetContent, which fill in caller arguments with string.Format. Deserialize builds
 * each row, and MailTemplateCfgCollection indexes rows by Key.
 */
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using System;

namespace Acme.Configs.Rich{
	public class MailTemplateInfo : InfoBase {
		private int mId;
        public int Id
        {
            get { return mId; }
        }
        
		private string mKey = string.Empty;
        public string Key
        {
            get { return mKey; }
        }
        
		private string mTitle = string.Empty;

	    private string mContent = string.Empty;

        /// <summary>
        /// Deserialize always replaces this starting value with the row's DefaultSenderName.
        /// </summary>
        private string mDefaultSenderName = "系统";
        public string DefaultSenderName {
            get { return mDefaultSenderName; }
        }

        private JObject mPara = new JObject();
        public JObject Para
        {
            get { return mPara; }
        }

	    /// <summary>
	    /// Falls back to the unformatted Content when formatting throws; for example, Content "Got
	    /// {0} and {1}" with one argument raises FormatException, and the raw template is returned.
	    /// </summary>
	    public string GetContent(params object[] args) {
            string ret = string.Empty;

            try {
                return string.Format(this.mContent, args);
            } catch (Exception) {
                ret = this.mContent;
            }

	        return ret;
	    }

	    /// <summary>
	    /// Unlike GetContent, has no fallback: a formatting error propagates to the caller.
	    /// </summary>
	    public string GetTitle(params object[] args) {
            return string.Format(this.mTitle, args);
	    }

        public MailTemplateInfo () {
		}

        public MailTemplateInfo(JObject rawData) {
            this.Deserialize(rawData);
        }

        public override int GetId() {
            return this.Id;
        }

        public override void Deserialize(JObject rawData) {
            mId = rawData["Id"].Value<int>();
			mKey = rawData["Key"].Value<string>();
			mTitle = rawData["Title"].Value<string>();
			mContent = rawData["Content"].Value<string>();
            mDefaultSenderName = rawData["DefaultSenderName"].Value<string>();
			mPara = rawData.GetValue<JObject>("Para", new JObject());
        }
	}
}
