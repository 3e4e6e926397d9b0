/*
 * Page data holding an area id.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;


namespace UIData
{
    class HomeChooseBuildingToCreateData : DataBase
    {
        /// <summary>
        /// There is no parameterless constructor, so an area id must always be supplied.
        /// </summary>
        public HomeChooseBuildingToCreateData(int id) {
            AreaId = id;
        }

        public int AreaId { get; set; }
    }
}
