/*
 * Places dialogue bubbles over story roles. Each line's RoleId indexes both the role transforms
 * and a lazily filled array of bubble clones, made from the prefab and parented to that role on
 * first use. SetData must supply the story config before dialogue events arrive, and Start must
 * have run to size the bubble array. Each frame every existing bubble copies the story camera's
 * rotation so it faces the camera.
 */
using Acme.Configs.Rich;
using UnityEngine;

/// <summary>
/// 剧情
/// </summary>
public class StoryCtrl : MonoBehaviour
{
    #region 事件处理

    /// <summary>
    /// 对话开始
    /// </summary>
    /// <param name="dialogueIndex"></param>
    public void OnDialogueBegin(int dialogueIndex)
    {
        StoryDialogue storyDialogue = _Cfg.DialogueList[dialogueIndex];
        StoryBubbleCtrl roleBubbleCtrl = _StoryBubbleCtrl[storyDialogue.RoleId];

        if (roleBubbleCtrl == null)
        {
            // A role's first line creates its bubble; later lines reuse it.
            var bubble = GameObject.Instantiate(StoryBubblePrefab);
            _StoryBubbleCtrl[storyDialogue.RoleId] = bubble;
            bubble.DialogueBegin(storyDialogue);
            // worldPositionStays false keeps the prefab's local placement under the role.
            bubble.transform.SetParent(_Role[storyDialogue.RoleId], false);
        }
        else
        {
            _StoryBubbleCtrl[storyDialogue.RoleId].DialogueBegin(storyDialogue);
        }
    }

    /// <summary>
    /// 对话结束
    /// </summary>
    /// <param name="dialogueIndex"></param>
    public void OnDialogueFinish(int dialogueIndex)
    {
        StoryDialogue dialogue = _Cfg.DialogueList[dialogueIndex];
        StoryBubbleCtrl bubble = _StoryBubbleCtrl[dialogue.RoleId];

        // A finish for a role that never began a line is ignored.
        if (bubble != null)
        {
            bubble.DialogueFinish();
        }
    }

    #endregion

    #region Life cycle

    [SerializeField]
    private Transform[] _Role;  //角色. 这里 0-己方 1-敌方

    /// <summary>气泡预制体</summary>
    [SerializeField]
    private StoryBubbleCtrl StoryBubblePrefab;

    /// <summary>相机</summary>
    Transform Camera;
    /// <summary>角色气泡控制实例化对象 (克隆体)</summary>
    StoryBubbleCtrl[] _StoryBubbleCtrl;
    /// <summary>剧情配置</summary>
    ClientCarbonStory _Cfg;

    void Start()
    {
        Camera = Fight3DWorldMgr.Instance.GetStoryCamera().transform;
        _StoryBubbleCtrl = new StoryBubbleCtrl[_Role.Length];
    }

    public void SetData(ClientCarbonStory cfg)
    {
        _Cfg = cfg;
    }

    void Update()
    {
        if (Camera != null)
        {
            for (int i = 0; i < _Role.Length; i++)
            {
                if (_StoryBubbleCtrl[i] != null)
                    _StoryBubbleCtrl[i].transform.rotation = Camera.transform.rotation;
            }
        }
    }

    #endregion
}
