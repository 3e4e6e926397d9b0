/*
 * Base for models identified by a string entity id, such as CardModel.
 */
namespace Acme.Client.FightModel
{
    public class EntityModel
    {
        #region 属性
        public string EntityId { get; set; }
        #endregion

        #region 方法
        public EntityModel(string entityId)
        {
            EntityId = entityId;
        }
        #endregion

    }
}
