/*
 * Shows a one-time result effect for each desk ranking of a match season and remembers which were
 * shown. TryShowEff loads the saved record from RemoteStorageSvc, replaces it when the season
 * differs, shows an effect for each nonzero ranking not yet celebrated, marks it, and saves the
 * record back.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

namespace Assets.Acme.Client.Entities
{
    class GMatchCelebrate
    {
        /// <summary>
        /// These flags and Season make up the record that TryShowEff loads and saves.
        /// </summary>
        public bool Celebrated_DeskRanking_3 = false;
        public bool Celebrated_DeskRanking_2 = false;
        public bool Celebrated_DeskRanking_1 = false;

        public GMatchCelebrate(int season)
        {
            this.Season = season;
        }

        public int Season { get; private set; }

        public static void TryShowEff(int season, GMatch_PbPlayer playerData)
        {
            if (playerData == null)
            {
                return;
            }
            var celebrate = Singleton<RemoteStorageSvc>.Instance.GetRemoteJObj<GMatchCelebrate>(RemoteStorageSvc.GMatchCelebrateData);
            // season changed, reinit it.
            if (celebrate == null || celebrate.Season != season)
                celebrate = new GMatchCelebrate(season);

            // A ranking of 0 means no result yet; ranks 1 and 2 show the qualify effect, anything
            // above 2 the not-qualify effect.
            if (playerData.DeskRanking_1 != 0 && !celebrate.Celebrated_DeskRanking_1)
            {
                if (playerData.DeskRanking_1 > 2)
                {
                    ShowCelebrate("Celebrate_NotQualify");
                }
                else
                {
                    ShowCelebrate("Celebrate_Qualify");
                }
                celebrate.Celebrated_DeskRanking_1 = true;
            }
            if (playerData.DeskRanking_2 != 0 && !celebrate.Celebrated_DeskRanking_2)
            {
                if (playerData.DeskRanking_2 > 2)
                {
                    ShowCelebrate("Celebrate_NotQualify");
                }
                else
                {
                    ShowCelebrate("Celebrate_Qualify");
                }
                celebrate.Celebrated_DeskRanking_2 = true;
            }
            // For the third ranking only rank 1 counts as a win; any other nonzero rank shows the
            // almost-win effect.
            if (playerData.DeskRanking_3 != 0 && !celebrate.Celebrated_DeskRanking_3)
            {
                if (playerData.DeskRanking_3 == 1)
                {
                    ShowCelebrate("Celebrate_Win");
                }
                else
                {
                    ShowCelebrate("Celebrate_AlmostWin");
                }
                celebrate.Celebrated_DeskRanking_3 = true;
            }

            // Saved on every call, even when no flag changed, so a season change also persists the
            // fresh record.
            Singleton<RemoteStorageSvc>.Instance.SaveRemoteJObj(RemoteStorageSvc.GMatchCelebrateData, celebrate);
        }

        static void ShowCelebrate(string prefabName)
        {
            // Each effect is shown as a CmtShowPrefabPage on the top root and held for 1 second.
            var root = CmtSceneScript.Instance.TopPageRoot;
            CmtSceneScript.Instance.PageContainer.ShowPage(
                (int)EPageId.CmtShowPrefabPage,
                new CmtShowPrefabPage.Param()
                {
                    PrefabName = prefabName,
                    HoldTime = 1.0f,
                },
                root);
        }
    }
}
