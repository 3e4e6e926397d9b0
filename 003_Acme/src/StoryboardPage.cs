/*
 * Plays an ending storyboard as a slideshow that cross-fades between two StoryboardCells. Enter
 * loads the group's entries, shows the first in cell 0 and schedules the next after 25 seconds.
 * Each PlayAnima puts the next entry in the hidden cell, fades it in and the other out over 3
 * seconds, and schedules itself again. A click advances at once. When the entries run out, the
 * page exits and calls FightPageMgr's FightOverPopPage.
 */
using System.Collections;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.EventSystems;

internal class StoryboardPage : PageBase,IPointerClickHandler
{
    static readonly float _FadeInOutDuration = 3.0f;
    static readonly float _NextImageDuration = 25.0f;



    [SerializeField]
    StoryboardCell[] _Cells;

    /// <summary>
    /// True while cell 0 holds the visible image, which makes cell 1 the one to fill next.
    /// </summary>
    bool _Is0;

    /// <summary>
    /// Index of the next entry to show, not of the one on screen.
    /// </summary>
    int _CurCfgIdx;

    Coroutine _CurCoroutine;

    UIData.StoryBoardData mData;

    System.Collections.Generic.List<ClientEndingStoryboard> _CfgMap = new System.Collections.Generic.List<ClientEndingStoryboard>();

    IEnumerator DelayPlayAnima()
    {
        yield return new WaitForSeconds(_NextImageDuration);
        PlayAnima();
    }

    void PlayAnima()
    {
        // After the last entry has been shown, the next call exits instead.
        if(_CurCfgIdx >= _CfgMap.Count)
        {
            Exit();
            
            return;
        }

        // Stops the pending delay, so advancing by a click doesn't leave an older timer to fire
        // early.
        if(_CurCoroutine != null)
        {
            StopCoroutine(_CurCoroutine);
            _CurCoroutine = null;
        }

        if(_Is0)
        {
            ChangeImageAndText(1,_CfgMap[_CurCfgIdx].Image , _CfgMap[_CurCfgIdx].Text);

            ValueTo(0 , 255 , 0 , _FadeInOutDuration);
            ValueTo(1 , 0 , 255 , _FadeInOutDuration);

            _Is0 = false;
        }
        else
        {
            ChangeImageAndText(0,_CfgMap[_CurCfgIdx].Image , _CfgMap[_CurCfgIdx].Text);

            ValueTo(0 , 0 , 255 , _FadeInOutDuration);
            ValueTo(1 , 255 , 0 , _FadeInOutDuration);
 
            _Is0 = true;
        }
		
		_CurCfgIdx ++;
        _CurCoroutine = StartCoroutine(DelayPlayAnima());
    }

    void ValueTo(int idx , float from , float to , float duration)
    {
        _Cells[idx].ValueTo(from , to , duration);
    }

    void ChangeImageAndText(int idx , string imageName , string text)
    {
        _Cells[idx].ChangeImageAndText(imageName , text);
    }
    
    public void OnPointerClick(PointerEventData eventData)
    {
        // For example, with three entries, once the third is shown _CurCfgIdx is 3, so a click
        // reaches PlayAnima and PlayAnima exits.
        if (_CurCfgIdx > _CfgMap.Count)
        {
            this.Exit();
        }
        else
        {
            PlayAnima();
        }
      
    }

    #region 覆写方法

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mData = data as UIData.StoryBoardData;
        AudioManager.Instance.PlayMusic("OutFight_bgm");

        _CurCfgIdx = 0;
        _CfgMap = ClientEndingStoryboardCfgCollection.Instance.GetCfgListByGroup(mData.GroupId);
        // Index 0 is read unguarded, so the group needs at least one entry.
        ChangeImageAndText(0 , _CfgMap[_CurCfgIdx].Image , _CfgMap[_CurCfgIdx].Text);
        ValueTo(0 , 0 , 255 , _FadeInOutDuration);
        _Is0 = true;

        _CurCfgIdx ++;
        _CurCoroutine = StartCoroutine(DelayPlayAnima());
    }

    public override void Exit()
    {
        if (_CurCoroutine != null)
        {
            StopCoroutine(_CurCoroutine);
            _CurCoroutine = null;
        }

        base.Exit();

        FightPageMgr.Instance.FightOverPopPage();
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    #endregion
}
