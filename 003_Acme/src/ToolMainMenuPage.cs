/*
 * Tool main menu. Its one action creates a drop-config editor page from the prefab and parents it
 * under this menu, keeping the page's local layout because SetParent gets false. Each click
 * creates another page.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
public class ToolMainMenuPage : MonoBehaviour {

    [SerializeField]
    ToolDropCfgPage _ToolDropCfgPage;


    #region Unity

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    #endregion

    #region Methods

    public void SetData()
    {
    }

    public void OnDropCfgBtnClicked()
    {
        ToolDropCfgPage go = GameObject.Instantiate(_ToolDropCfgPage);
        go.transform.SetParent(this.transform,false);
    }


    #endregion
}
