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

        public bool Check(int cnt)
        {
            switch (Pattern)
            {
                case "gt":
                case ">":
                    return cnt > Cnt;
                case "lt":
                case "<":
                    return cnt < Cnt;
                case "eq":
                case "==":
                    return cnt == Cnt;
                case "gteq":
                case ">=":
                    return cnt >= Cnt;
                case "lteq":
                case "<=":
                    return cnt <= Cnt;
            }
            return true;
        }
    }
}
