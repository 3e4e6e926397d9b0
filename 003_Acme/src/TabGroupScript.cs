using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// A row of TabButtonScript children of which one is selected; selecting a tab raises
/// TabButtonSelectedEvent with it.
/// </summary>
public class TabGroupScript : MonoBehaviour
{
    public event Action<TabButtonScript> TabButtonSelectedEvent;

    private TabButtonScript mCurTab;
    private List<TabButtonScript> mTabBtns;

    /// <summary>
    /// The tabs of the group in child order, less those taken away by RemoveTabBtn.
    /// </summary>
    public List<TabButtonScript> TabBtnList
    {
        get
        {
            if (mTabBtns == null)
            {
                mTabBtns = GetComponentsInChildren<TabButtonScript>(true).ToList();
            }
            return mTabBtns;
        }
    }

    /// <summary>
    /// The tab the last SetDefaultTab selected.
    /// </summary>
    public TabButtonScript DefaultSelectedTab { get; private set; }

    public TabButtonScript GetCurTab()
    {
        return mCurTab;
    }

    /// <summary>
    /// Selects the tab with this tag and raises the event, so the page shows it.
    /// </summary>
    public void SetDefaultTab(string tag)
    {
        SelectTabByTag(tag, true);
        DefaultSelectedTab = TabBtnList.FirstOrDefault(x => x.Tag == tag);
    }

    /// <summary>
    /// Takes the tab with this tag out of the group and destroys it; an unknown tag changes nothing.
    /// </summary>
    public void RemoveTabBtn(string tag)
    {
        var tab = TabBtnList.FirstOrDefault(x => x.Tag == tag);
        if (tab != null)
        {
            TabBtnList.Remove(tab);
            Destroy(tab.gameObject);
        }
    }

    /// <summary>
    /// An unknown tag changes nothing.
    /// </summary>
    public void SelectTabByTag(string tag, bool raiseEvent)
    {
        var tab = TabBtnList.FirstOrDefault(x => x.Tag == tag);
        if (tab != null)
        {
            SelectTab(tab, raiseEvent);
        }
    }

    public void SelectTab(TabButtonScript tab, bool raiseEvent)
    {
        mCurTab = tab;
        foreach (var button in TabBtnList)
        {
            button.SetSelected(button == tab);
        }
        if (raiseEvent && TabButtonSelectedEvent != null)
        {
            TabButtonSelectedEvent(tab);
        }
    }
}
