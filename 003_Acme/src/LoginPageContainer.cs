using AcmeFramework;
using UnityEngine;

/// <summary>
/// The login scene's page stack: the page of each PageId is the prefab of the same name under
/// Prefabs/Login (e.g. Prefabs/Login/SelectServerPage).
/// </summary>
public class LoginPageContainer : PageContainerBaseScript
{
    protected override PageBaseScript CreatePage(int pageId)
    {
        GameObject cPage = Resources.Load<GameObject>("Prefabs/Login/" + (PageId)pageId);
        if (null == cPage)
        {
            return null;
        }

        PageBaseScript cScript = cPage.GetComponent<PageBaseScript>();
        if (null == cScript || cScript.GetPageId() != pageId)
        {
            return null;
        }

        PageBaseScript cNewScript = GameObject.Instantiate(cPage).GetComponent<PageBaseScript>();
        cNewScript.PageContainer = this;
        return cNewScript;
    }
}
