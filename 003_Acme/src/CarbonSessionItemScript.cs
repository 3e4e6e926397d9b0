/*
 * Shows one session button as locked or unlocked and, on click, either shows a session-specific
 * error toast or passes the session id to the select page. The unlock state is read from the
 * carbon pool once in Start, and RefreshUI only shows that stored value, so a session unlocked
 * later shows as locked until Start runs again on a new instance.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

    internal class CarbonSessionItemScript : MonoBehaviour
    {
        [SerializeField]
        CarbonSessionSelectPageScript _CarbonSessionPage;

        [SerializeField]
        private Image _LockImg;

        [SerializeField]
        int _SessionId = 1000;

        bool IsUnlock;

        void Start()
        {
            IsUnlock = Singleton<CarbonSvc>.Instance.CarbonPool.IsUnLockSession(_SessionId);
            RefreshUI();
        }


        public void RefreshUI()
        {
            _LockImg.gameObject.SetActive(!IsUnlock);
        }

        public void OnClicked()
        {
            // A locked session whose id matches none of the three ids checked below shows no
            // toast, but the click sound below still plays.
            if (!IsUnlock)
            {
                if (_SessionId == CarbonSvc.CAOCAO_SESSION_ID)
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.CarbonSessionNotOpen_CaoCao);
                }
                else if (_SessionId == CarbonSvc.LIUBEI_SESSION_ID)
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.CarbonSessionNotOpen_LiuBei);
                }
                else if (_SessionId == CarbonSvc.SUNQUAN_SESSION_ID)
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.CarbonSessionNotOpen_SunQuan);
                }
            }
            else
            {
                _CarbonSessionPage.OnSessionSelected(_SessionId);
            }
            AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        }
    }
