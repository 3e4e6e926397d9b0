/*
 * Shows a speech or thought bubble for one story line, chosen by the dialogue's Mode, and animates
 * it with iTween. DialogueBegin fills the text and scales the chosen bubble up from zero, and
 * DialogueFinish scales the same bubble back down. The mode chosen at begin is stored so the
 * finish call shrinks the bubble that was shown.
 */
using System.Collections;
using Acme.Configs.Rich;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 对话气泡
/// </summary>
public class StoryBubbleCtrl : MonoBehaviour
{
    /// <summary>
    /// 气泡状态, 与对话配置的 Mode 对应
    /// </summary>
    enum EDialogueMode
    {
        Say = 1,    //说话
        Think = 2,  //思考
    }

    #region 事件处理

    /// <summary>
    /// 对话开始
    /// </summary>
    /// <param name="dialogue"></param>
    public void DialogueBegin(StoryDialogue dialogue)
    {
        // Any Mode value is stored, but only 1 and 2 show a bubble; other values leave both
        // bubbles as they were.
        CurMode = (EDialogueMode)dialogue.Mode;

        if (dialogue.Mode == (int)EDialogueMode.Say)
        {
            SayBubble.SetActive(true);
            ThinkBubble.SetActive(false);

            SayWordsText.text = dialogue.Words;

            ZoomOut(SayBubble);
        }
        else if (dialogue.Mode == (int)EDialogueMode.Think)
        {
            SayBubble.SetActive(false);
            ThinkBubble.SetActive(true);

            ThinkWordsText.text = dialogue.Words;

            ZoomOut(ThinkBubble);
        }
    }

    /// <summary>
    /// 对话结束
    /// </summary>
    public void DialogueFinish()
    {
        if (CurMode == EDialogueMode.Say)
        {
            // The bubble is only scaled to zero, not deactivated.
            ZoomIn(SayBubble);
        }
        else if (CurMode == EDialogueMode.Think)
        {
            ZoomIn(ThinkBubble);
        }
    }

    #endregion

    #region 动画相关

    [SerializeField]
    private Text SayWordsText;
    [SerializeField]
    private Text ThinkWordsText;

    [SerializeField]
    private GameObject SayBubble;
    [SerializeField]
    private GameObject ThinkBubble;

    readonly float _ZoomOutDuration = 0.1f;
    readonly float _ZoomInDuration = 0.1f;

    EDialogueMode CurMode = EDialogueMode.Say;

    /// <summary>
    /// 动画 - 放大
    /// </summary>
    /// <param name="go"></param>
    public void ZoomOut(GameObject go)
    {
        // Starting from zero makes the bubble grow from nothing even if the last shrink never
        // finished.
        go.transform.localScale = Vector3.zero;

        Hashtable h = new Hashtable();
        h.Add("time", _ZoomOutDuration);
        h.Add("easeType", iTween.EaseType.linear);
        h.Add("islocal", true);
        h.Add("scale", Vector3.one);
        iTween.ScaleTo(go, h);
    }

    /// <summary>
    /// 动画 - 缩小
    /// </summary>
    /// <param name="go"></param>
    public void ZoomIn(GameObject go)
    {
        go.transform.localScale = Vector3.one;

        Hashtable h = new Hashtable();
        h.Add("time", _ZoomInDuration);
        h.Add("easeType", iTween.EaseType.linear);
        h.Add("islocal", true);
        h.Add("scale", Vector3.zero);
        iTween.ScaleTo(go, h);
    }

    #endregion
}
