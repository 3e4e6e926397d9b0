/*
 * Loads the AccPoint2AICfg table and maps an AccPoint value to the row whose point range contains
 * it.
 */
using System.Linq;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr {
	public class AccPoint2AICfgCollection : CfgCollectionBase<AccPoint2AICfgCollection, AccPoint2AIInfo>
    {
		public AccPoint2AICfgCollection() {
		}

		public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "AccPoint2AICfg");
        }

        public AccPoint2AIInfo GetInfoByAccPoint(int accPoint)
        {
            // Ranges are half-open: a row with AccPoint_Min 10 and AccPoint_Max 20 matches 10
            // through 19. No match gives null.
            return mDataMap.Values.FirstOrDefault(x => x.AccPoint_Min <= accPoint && accPoint < x.AccPoint_Max);
        }
    }
}
