/*
 * Hands a page named for a big reverse its callback.
 */
namespace UIData
{
    class BigReverseData:DataBase
    {
        public BigReverseData(System.Action cb)
        {
            Cb = cb;
        }

        public System.Action Cb { get; set; }
    }
}
