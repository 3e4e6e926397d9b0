/*
 * Carries a client string config id and a display duration for a guide page. The only constructor
 * takes the duration, so the 2.0 field initializer is always overwritten.
 */
namespace UIData {
    internal class TriggerGuideData : DataBase {
        public TriggerGuideData(int id, float duration) {
            ClientStrCfgId = id;
            this.duration = duration;
        }

        public float Duration {
            get {
                return duration;
            }

            set {
                duration = value;
            }
        }

        public int ClientStrCfgId { get; set; }

        private float duration = 2.0f;
    }
}
