/*
 * Passes a callback that takes the chosen area group id.
 */
using System;
namespace UIData
{
    class ChooseGroupAreaData:DataBase
    {
        public ChooseGroupAreaData(Action<int> cb)
        {
            Cb = cb;
        }

        public Action<int> Cb { get; set; }
    }
}
