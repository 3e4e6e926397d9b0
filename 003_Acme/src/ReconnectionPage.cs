/*
 * A reconnection screen that switches between a connect button and a connecting indicator.
 * TryToConnect clears the open pages, then either requests all player data over an existing socket
 * or opens a new connection. The data request is bounded by a three-second timeout coroutine.
 * Error, close and timeout statuses bring the button back, and error, close and socket timeout
 * also show a toast. A finished data load loads CmtScene, and a fight-scene event loads
 * ReconnectScene. Awake subscribes to the service events, and OnDestroy removes the same handlers.
 */
using UnityEngine;
using System.Collections;
using AcmeFramework;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.Common;

public class ReconnectionPage : MonoBehaviour
{
    public GameObject ConnectObj;
    public GameObject ConnectingObj;
    private Coroutine mGetAllDataCoroutine;

    public void OnConnectBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        TryToConnect();
    }

    public void TryToConnect()
    {
        if (CmtSceneScript.Instance != null)
        {
            CmtSceneScript.Instance.PageContainer.ClearAllPages();
        }

        ConnectingObj.SetActive(true);
        ConnectObj.SetActive(false);

        if (NetSvc.SocketSvcInstance.IsConnected)
        {
            // The timeout starts before the request, and the callback passed to ReqGetAllData
            // cancels it. If three seconds pass first, the socket is closed and the button
            // returns.
            mGetAllDataCoroutine = StartCoroutine(CreateGetAllDataTimeOut(3));
            Singleton<PlayerSvc>.Instance.ReqGetAllData(CancleGetAllDataTimeOut);
        }
        else
        {
            NetSvc.SocketSvcInstance.ConnectAsync(
                (socket, eventStr) =>
                {
                    // Only failure statuses are handled in this callback; a "connected" status is
                    // handled by OnSocketStatusChanged.
                    if (eventStr == "error" || eventStr == "closed")
                    {
                        ConnectingObj.SetActive(false);
                        ConnectObj.SetActive(true);

                        AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.NetNotConnect);
                    }
                }, 5);
        }
    }

    /// <summary>
    /// Clearing the field lets OnDestroy and later calls tell that no timeout is pending.
    /// </summary>
    public void CancleGetAllDataTimeOut()
    {
        if (mGetAllDataCoroutine != null)
        {
            StopCoroutine(mGetAllDataCoroutine);
            mGetAllDataCoroutine = null;
        }
    }

    private IEnumerator CreateGetAllDataTimeOut(float timeout)
    {
        yield return new WaitForSeconds(timeout);

        NetSvc.SocketSvcInstance.Close();

        ConnectingObj.SetActive(false);
        ConnectObj.SetActive(true);

        // Reset so that a later cancel call does not stop a coroutine that has already ended.
        mGetAllDataCoroutine = null;
    }

    private void OnSocketStatusChanged(SocketSvc socketSvc, string alias)
    {
        if (alias == "connected")
        {
            // After a new connection, the current player is selected again by its id.
            Singleton<PlayerSvc>.Instance.ReqSelectPlayer(Singleton<PlayerSvc>.Instance.Player.PlayerId,
                _data =>
                {
                });
        }
        else if (alias == "timeout")
        {
            ConnectingObj.SetActive(false);
            ConnectObj.SetActive(true);

            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.NetNotConnect);
        }
    }

    private void OnGetAllDataFinished()
    {
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("CmtScene");
    }

    void OnEnterFightSceneEvent()
    {
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("ReconnectScene");
    }

    private void Awake()
    {
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent += OnSocketStatusChanged;
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent += OnGetAllDataFinished;
    }

    private void OnDestroy()
    {
        if (mGetAllDataCoroutine != null)
        {
            StopCoroutine(mGetAllDataCoroutine);
            mGetAllDataCoroutine = null;
        }
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent -= OnSocketStatusChanged;
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent -= OnGetAllDataFinished;
    }
}
