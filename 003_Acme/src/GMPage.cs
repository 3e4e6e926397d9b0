/*
 * Sends typed GM commands to the fight service, either from the button or from the Return key.
 * When the input starts with "test", one of two local test commands runs first.
 */
using UnityEngine;
using UnityEngine.UI;

class GMPage : MonoBehaviour
{
    public InputField GmInputField;


    public void OnSengGmBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        string gmString = GmInputField.text;
        string[] gmArgs = gmString.Split(' ');
        // The Length check makes gmArgs[1] safe. gmArgs[0] always exists, because Split returns at
        // least one element even for empty input.
        if (gmArgs[0] == "test" && gmArgs.Length > 1)
        {
            if (gmArgs[1] == "kongtou")
            {
                KongTouTest();
            }
            else if(gmArgs[1] == "getkongtou")
            {
                GetKongTouTest();
            }
        }
        // Every input is sent to the server, including the local test commands handled above.
        Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>.Instance.ReqGm(gmString);
    }

    void Start()
    {
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Return))
        {
            OnSengGmBtnClicked();
            // Return submits the command and then refocuses the field, so the next command can be
            // typed right away.
            GmInputField.ActivateInputField();
        }
    }

    private void KongTouTest()
    {
        // Both tests clear FightLoop's executing flag before enqueuing their client command.
        FightLoop.Instance.IsExecuting = false;
        Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>.Instance.CmdEnqueue(new ClientCmd.CmdKongTouUIAnimation());
    }

    private void GetKongTouTest()
    {
        FightLoop.Instance.IsExecuting = false;
        Acme.Server.Common.Singleton<Acme.Client.Svc.FightSvc>.Instance.CmdEnqueue(new ClientCmd.TestCmdGetKongTou(1,50331650));
    }
}
