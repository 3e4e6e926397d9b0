/*
 * Session choice page: entering it shows a pointer hint for low-level players. Choosing a session
 * stores its id in the shared CreateOrJoinDeskOption from TmpSvc, where later pages such as the
 * city map read it. The page is then replaced by the carbon select page.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;
    using Acme.Client.Entities;

    internal class CarbonSessionSelectPageScript : CmtPageBaseScript
    {
        [SerializeField]
        private GameObject _FingerGo;

        public override int GetPageId()
        {
            return (int)EPageId.CarbonSessionSelectPage;
        }

        protected override void EnterPage(Transform parent, object arg)
        {
            base.EnterPage(parent, arg);
            CheckFingerGo();
        }

        public void OnSessionSelected(int sessionId)
        {
            CreateOrJoinDeskOption opt = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
            opt.SelectCarbonSessionId = sessionId;

            ReplacePage((int)EPageId.CarbonSelectPage);
        }


        public void CheckFingerGo()
        {
            // Strictly below 5 counts as new: level 4 shows the hint, level 5 hides it.
            bool isNewPlayer = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo().Level < 5;
            _FingerGo.SetActive(isNewPlayer);
        }
    }
