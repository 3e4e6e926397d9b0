/*
 * Holds the group id that a storyboard page uses.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;

namespace UIData {
    internal class StoryBoardData : DataBase {
        public StoryBoardData() {
        }
        public int GroupId { get; set; }
    }
}
