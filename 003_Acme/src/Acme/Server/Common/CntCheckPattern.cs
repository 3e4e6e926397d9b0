using Acme.Client.Entities;

namespace Acme.Server.Common
{
    /// <summary>
    /// A count condition on the thing named by Id: Check compares a reached count with Cnt by
    /// Pattern, "gt", "lt", "eq", "gteq", "lteq" or their symbols "&gt;", "&lt;", "==", "&gt;=",
    /// "&lt;=". Pattern defaults to "gteq" (reached at least Cnt); an unknown Pattern passes.
    /// </summary>
    public class CntCheckPattern<T>
    {
        public T Id { get; set; }
        public int Cnt { get; set; }
        public string Pattern { get; set; }

        public CntCheckPattern()
        {
            Pattern = "gteq";
        }

        /// <summary>
        /// The same test as the item conditions' ItemPool.ItemCntCheckPattern.Check.
        /// </summary>
        public bool Check(int cnt)
        {
            return new ItemPool.ItemCntCheckPattern { Cnt = Cnt, Pattern = Pattern }.Check(cnt);
        }
    }
}
