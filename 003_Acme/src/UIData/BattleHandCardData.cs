/*
 * Carries an attacking card and a defending card, with their two positions and a callback, to a
 * page that shows a battle between hand cards. The constructor only stores its arguments, and each
 * property can be reassigned afterwards.
 */
using Acme.Client.FightModel;
using UnityEngine;

namespace UIData
{
    class BattleHandCardData:DataBase
    {
        public BattleHandCardData(CardModel atkCardModel,CardModel defCardModel, Vector3 atkPos, Vector3 defPos, System.Action cb)
        {
            AtkCardModel = atkCardModel;
            DefCardModel = defCardModel;
            AtkPos = atkPos;
            DefPos = defPos;
            Cb = cb;
        }

        public CardModel AtkCardModel { get; set; }

        public CardModel DefCardModel { get; set; }

        public Vector3 AtkPos { get; set; }

        public Vector3 DefPos { get; set; }

        public System.Action Cb { get; set; }
    }
}
