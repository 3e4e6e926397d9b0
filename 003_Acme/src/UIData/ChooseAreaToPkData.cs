/*
 * Passes a callback that receives an area id and an EPKDegree value.
 */
using Acme.Client.FightModel;
using System;
namespace UIData
{
    class ChooseAreaToPkData : DataBase
    {
        public ChooseAreaToPkData(Action<string,EPKDegree> cb)
        {
            Cb = cb;
        }

        public Action<string, EPKDegree> Cb;
    }
}
