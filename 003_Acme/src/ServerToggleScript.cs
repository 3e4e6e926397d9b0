/*
 * One entry in the server list. It shows a server's name and a flag image from HelpSvc, grays its
 * background when the status is not Well, and makes the server current in NoticeSvc when its
 * toggle turns on.
 */
using Acme.Server.Common;
using Acme.Client.Svc;
using UnityEngine;
using UnityEngine.UI;

public class ServerToggleScript : MonoBehaviour
{
    public Text NameLb;
    public Toggle _Toggle;

    [SerializeField]
    private Image _StatusImage;

    [SerializeField]
    private Image _BtnGgImage;

    private ServerInfo _ServerInfo; //当前服务器信息


    private readonly string IMAGE_PATH = "Textures/UI/SelectServer/SelectServer_";


    public void SetData(ServerInfo serverInfo)
    {
        _ServerInfo = serverInfo;
           NameLb.text = _ServerInfo.ServerName;

        _BtnGgImage.SetGray(!(_ServerInfo.Status==EServerStatus.Well));
        
        _StatusImage.sprite = Singleton<HelpSvc>.Instance.GetServerFlag(_ServerInfo);
    }


    public void OnToogleClicked(bool useless)
    {
        // The bool parameter is ignored; the toggle's own state decides.
        if (_Toggle.isOn)
        {
            Singleton<NoticeSvc>.Instance.CurServerInfo= _ServerInfo;
        }
    }


    public void SetToggleIsOn()
    {
        _Toggle.isOn = true;
    }
}
