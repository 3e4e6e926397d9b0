/*
 * Holds a parameterless callback, assigned after construction, for a map page.
 */
using System;
namespace UIData
{
    class ChooseMapInfoData:DataBase
    {
        public ChooseMapInfoData()
        {
        }
        public System.Action Cb { get; set; }
    }
}
