/*
 * Plain holder for four player figures, with settable properties and no logic of its own.
 */
namespace Acme.Client.FightModel
{
    class PreFightInformationRecord
    {

        public PreFightInformationRecord() { }

        public int CarbonStar { get; set; }

        public int PlayerLevel { get; set; }

        public int PlayerExp { get; set; }

        public int AccPoint { get; set; }
      
    }
}
