/*
 * Builds one toggle per page inside a ToggleGroup and keeps it in step with a ScrollFlipCtrl.
 * Switching a toggle on asks the pager to jump, and a page change in the pager turns the matching
 * toggle on.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;

public class ScrollQuickJumpCtl : MonoBehaviour {

    [SerializeField]
    private ToggleGroup _QuickJumpToggleGroup;
    [SerializeField]
    private GameObject _QuickJumpTogglePerfab;
    [SerializeField]
    private ScrollFlipCtrl _ScrollFlipCtrl;

    private int _ToggleCount; 

    public void Default(int index)
    {
        CurIndexChanged(index);
    }

    public void SetData(int count)
    {
        _ToggleCount = count;
        Refresh();
    }

    void Refresh()
    {
        Singleton<HelpSvc>.Instance.DestroyChildren(transform);
        for (int i = 0; i < _ToggleCount; i++)
        {
            GameObject tQuickToggleGo = GameObject.Instantiate(_QuickJumpTogglePerfab);
            // The toggle's name is its 1-based page number. Both the jump and the lookup in
            // CurIndexChanged rely on it.
            tQuickToggleGo.name = (i + 1).ToString();
            tQuickToggleGo.transform.SetParent(transform, false);
            Toggle tQuickToggle = tQuickToggleGo.GetComponent<Toggle>();
            tQuickToggle.group = this._QuickJumpToggleGroup;
            tQuickToggle.onValueChanged.AddListener(delegate(bool isOn) {
                OnQuickToggleValueChanged(tQuickToggleGo, isOn);
            });
        }
    }

    void OnQuickToggleValueChanged(GameObject quickToggle, bool isOn)
    {
        if (isOn && _ScrollFlipCtrl !=null)
        {
            // ToIndex sets CurIndex, which calls back into OnCurIndexChanged and turns this same
            // toggle on again. Setting an already-on toggle fires no change, so the exchange stops
            // there.
            _ScrollFlipCtrl.ToIndex(int.Parse(quickToggle.name));
        }
    }

    public void OnCurIndexChanged(int index)
    {
        CurIndexChanged(index);
    }

    void CurIndexChanged(int index)
    {
        // Finds the toggle by its page-number name, so SetData must have built the toggles first.
        Transform tTrans = this.transform.FindChild(index.ToString());
        Toggle tToggle = tTrans.GetComponent<Toggle>();
        tToggle.isOn = true;
    }


    void Start () {
	
	}

    void Update () {
	
	}
}
