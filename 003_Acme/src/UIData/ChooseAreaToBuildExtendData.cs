/*
 * Passes a callback that receives the chosen area id as a string.
 */
using System;
namespace UIData
{
    class ChooseAreaToBuildExtendData : DataBase
    {
        public ChooseAreaToBuildExtendData(Action<string> cb)
        {
            Cb = cb;
        }

        public Action<string> Cb;
    }
}
