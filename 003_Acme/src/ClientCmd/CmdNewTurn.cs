/*
 * Handles a turn-changed message. ExecuteModel stores the new turn in FightSvc and writes a record
 * entry carrying the turn number. ExecuteView announces the round, shows a countdown prompt near
 * the end of the game, and in solo-story mode shows the stage's win condition on turn 1.
 * ExecuteView reads FightSvc.Instance.Turn, so it relies on ExecuteModel having stored the new
 * turn first.
 */
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;

namespace ClientCmd
{
    internal class CmdNewTurn : Command<FC_Fight_TurnChanged>
    {
        public CmdNewTurn(FC_Fight_TurnChanged op)
            : base(op)
        {
        }

        public override void ExecuteModel()
        {
            FightSvc.Instance.Turn = this.CommandData.CurTurn;
            this.ExecuteRecord();
        }

        public override void ExecuteView()
        {
            FightNotificationCenter.Instance.Dispatch(EFightEventId.UpDataNewRound, new UpDataNewRoundEventData() { RoundNum = CommandData.CurTurn });
            int maxTurn = FightSvc.Instance.MaxTurn;
            // Turns left after this one: with MaxTurn 20, turn 16 gives 4 and turn 20 gives 0.
            int allRound = maxTurn - FightSvc.Instance.Turn;

            //最后4次之后要给玩家做个提示
            if (allRound == 0)
            {
                // allRound + 1 is always 1 here, which counts the current turn.
                string lastOneTurnStr = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.LastOneTurn), allRound + 1);
                UIData.LittleGuideData data = new UIData.LittleGuideData(lastOneTurnStr, delegate
                {
                    FightLoop.Instance.IsExecuting = false;
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);
            }
            else if (allRound == 4)
            {
                // Formats with 5 (4 remaining plus the current turn). Only these two values hold
                // the loop until the prompt's callback; any other turn releases it immediately.
                string lastRoundStr = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.LastTurn), allRound + 1);
                UIData.LittleGuideData data = new UIData.LittleGuideData(lastRoundStr, delegate
                {
                    FightLoop.Instance.IsExecuting = false;
                });
                FightPageMgr.Instance.Show<LittleGuidePage>(data, FightPageMgr.EPageContent.Bottom);

            }
            else
            {
                FightLoop.Instance.IsExecuting = false;
            }

            // The win-condition hint comes in addition to any prompt above and does not hold the
            // fight loop. The early return below skips only this hint.
            if (FightSvc.Instance.Turn == 1 && LobbySvc.Instance.Pattern == Lobby_LobbyPattern.SoloStory)
            {
                int carbonId = FightSvc.Instance.GetCurCarbonId();
                CarbonInfo carBonInfo = CarbonCfgCollection.Instance.GetCfgRow(carbonId);
                if (carBonInfo == null)
                {
                    return;
                }

                if (carBonInfo.CarbonWinCondi.CondiType == WinCondi.ECondiType.NoBreak)
                {
                    UIData.TriggerGuideData data = new UIData.TriggerGuideData(ClientStr.CarbonWinConditionNotice_NoBreak, 8.0f);
                    FightPageMgr.Instance.Show<TriggerGuidePage>(data, FightPageMgr.EPageContent.Bottom);
                }
            }
        }

        public override void ExecuteRecord()
        {
            this.DispatchRecord(string.Empty, this.CommandData.CurTurn);
        }
    }
}
