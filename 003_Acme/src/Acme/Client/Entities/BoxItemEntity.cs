/*
 * Box items add nothing to ItemEntity; ItemFactory creates one for ItemType.Box.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
namespace Acme.Client.Entities
{
    class BoxItemEntity : ItemEntity
    {
        public BoxItemEntity() : base() { }
    }
}
