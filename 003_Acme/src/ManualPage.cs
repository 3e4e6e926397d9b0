/*
 * Displays one client string as the page text; the argument must be a boxed int id, because the
 * cast fails for any other type.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using UnityEngine;
using UnityEngine.UI;

class ManualPage : CmtPageBaseScript
{
    [SerializeField]
    public Text _Text;

    public override int GetPageId ()
	{
		return 47;
	}

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        int id = (int)arg;
        string content = ClientStringCfgCollection.Instance.GetContentById(id);
        _Text.text = content;
    }
}
