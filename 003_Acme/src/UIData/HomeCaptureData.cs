using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;


namespace UIData
{
    /// <summary>
    /// Page data holding a capture type.
    /// </summary>
    class HomeCaptureData : DataBase
    {
        /// <summary>
        /// Public backing field that CaptureType reads and writes directly.
        /// </summary>
        public ECaptureType mCaptureType;

        public ECaptureType CaptureType
        {
            get
            {
                return mCaptureType;
            }

            set
            {
                mCaptureType = value;
            }
        }
    }
}
