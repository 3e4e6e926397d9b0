/*
 * Tells a drop-card page whether action cards are dropped.
 */
namespace UIData
{
    class DropCardData:DataBase
    {
        public DropCardData(bool isDropActionCard)
        {
            IsDropActionCard = isDropActionCard;
        }

        public bool IsDropActionCard { get; set; }
    }
}
