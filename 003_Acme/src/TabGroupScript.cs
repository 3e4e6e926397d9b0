using System;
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
    }

    /// <summary>
    /// An unknown tag changes nothing.
    /// </summary>
    public void SelectTabByTag(string tag, bool raiseEvent)
    {
        var tab = GetComponentsInChildren<TabButtonScript>(true).FirstOrDefault(x => x.Tag == tag);
        if (tab != null)
        {
            SelectTab(tab, raiseEvent);
        }
    }

    public void SelectTab(TabButtonScript tab, bool raiseEvent)
    {
        mCurTab = tab;
        foreach (var button in GetComponentsInChildren<TabButtonScript>(true))
        {
            button.SetSelected(button == tab);
        }
        if (raiseEvent && TabButtonSelectedEvent != null)
        {
            TabButtonSelectedEvent(tab);
        }
    }
}
