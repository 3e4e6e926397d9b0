/*
 * Gives an area-picking page the building template id to place.
 */
namespace UIData
{
    class ChooseAreaToBuildData:DataBase
    {
        public ChooseAreaToBuildData(int id)
        {
            BuildingTplId = id;
        }

        public int BuildingTplId { get; set; }
    }
}
