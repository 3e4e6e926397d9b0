/*
 * Holds the id of the area that a buy prompt asks about.
 */
namespace UIData
{
    class AskIsBuyAreaData:DataBase
    {
        public AskIsBuyAreaData(string areaId)
        {
            AreaId = areaId;
        }

        public string AreaId { get; set; }
    }
}
