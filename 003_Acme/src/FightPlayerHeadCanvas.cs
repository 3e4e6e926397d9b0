/*
 * Drives the floating head display above a fight player: a name label, a set of shadow name labels
 * and a Spine skeleton whose clips show what the player is doing. Clip names follow one pattern: a
 * leading digit picks a group, the bare name is an intro, the '2' suffix is its loop and the '3'
 * suffix is its exit. EnterAnimation plays an intro followed by its loop, and ExitAnimation
 * switches to the matching exit clip. LateUpdate keeps the canvas turned like the camera once
 * SetCamera has supplied one.
 */
using UnityEngine;
using Spine.Unity;
using Acme.Server.Common;

class FightPlayerHeadCanvas : MonoBehaviour {

    /// <summary>
    /// Stays null until SetCamera is called, and LateUpdate does nothing while it is null.
    /// </summary>
    private Transform mCamera;
    /// <summary>
    /// Event names accepted by EnterAnimation. Only the Start names select a clip there; any other
    /// string, the Finish names included, leads to ExitAnimation.
    /// </summary>
    public static readonly string ChaKanStart = "ChaKanStart";
    public static readonly string ChaKanFinish = "ChaKanFinish";
    public static readonly string XuanZeStart = "XuanZeStart";
    public static readonly string XuanZeFinish = "XuanZeFinish";
    public static readonly string JianFangZiStart = "JianFangZiStart";
    public static readonly string JianFangZiFinish = "JianFangZiFinish";
    public static readonly string QianDaiStart = "QianDaiStart";
    public static readonly string QianDaiFinish = "QianDaiFinish";
    public static readonly string MapStart = "MapStart";
    public static readonly string MapFinish = "MapFinish";
    public static readonly string BuyAreaStart = "BuyAreaStart";
    public static readonly string BuyAreaFinish = "BuyAreaFinish";
    public static readonly string ForceSellStart = "ForceSellStart";
    public static readonly string ForceSellFinish = "ForceSellFinish";
    public static readonly string QiPaiStart = "QiPaiStart";
    public static readonly string QiPaiFinish = "QiPaiFinish";
    public static readonly string MeetStart = "MeetStart";
    public static readonly string MeetFinish = "MeetFinish";

    public TextMesh NameLb;
    public SkeletonAnimation HeadAnim;
    public GameObject AnimRoot;

    /// <summary>
    /// SetNameShadow writes the same text into every entry. The four slots created here are
    /// replaced by whatever array the inspector serializes.
    /// </summary>
    public TextMesh[] ShadowNameTextArray = new TextMesh[4];

	public void HideAnimRoot() {
		AnimRoot.SetActive (false);
	}

	public void ShowAnimRoot() {
		AnimRoot.SetActive (true);
	}

    public void SetCamera(Transform trans)
    {
        mCamera = trans;
    }

    public void SetName(string name)
    {
        NameLb.text = name;
    }

    public void SetNameShadow(string name)
    {
        foreach (TextMesh t in ShadowNameTextArray)
        {
            t.text = name;
        }
    }

    /// <summary>
    /// Derives the exit clip from the clip now playing on HeadAnim. For example, while '4_qiandai2'
    /// loops, the last character is '2', so it goes on; the first character '4' then selects
    /// '4_qiandai3', which is played once on track 0.
    /// </summary>
    public void ExitAnimation()
    {
        string animName = HeadAnim.AnimationName;
        char[] animNameChars = animName.ToCharArray();

        char endChar = animNameChars[animNameChars.Length - 1];
        // A name ending in '3' is already an exit clip, so returning here keeps a second call from
        // restarting it.
        if (endChar == '3') return;

        // A leading digit outside '1' to '7' matches no branch and leaves the current clip
        // running.
        char animNum = animNameChars[0];
        if (animNum == '1')
        {
            HeadAnim.state.SetAnimation(0, "1_chakan3", false);
        }
        else if (animNum == '2')
        {
            HeadAnim.state.SetAnimation(0, "2_xuanze3", false);
        }
        else if (animNum == '3') {
            HeadAnim.state.SetAnimation(0, "3_jianfangzi3", false);
        }
        else if (animNum == '4')
        {
            HeadAnim.state.SetAnimation(0, "4_qiandai3", false);
        }
        else if (animNum == '5')
        {
            HeadAnim.state.SetAnimation(0, "5_qipai3", false);
        }
        else if (animNum == '6')
        {
            HeadAnim.state.SetAnimation(0, "6_migong3", false);
        }
        else if (animNum == '7')
        {
            HeadAnim.state.SetAnimation(0, "7_jian3", false);
        }
    }

    /// <summary>
    /// Plays the group's intro once on track 0 and queues its looping '2' variant behind it with a
    /// delay argument of 1. QianDaiStart, BuyAreaStart and ForceSellStart all use group 4.
    /// </summary>
    public void EnterAnimation(string name)
    {
        if (name.Equals(JianFangZiStart))
        {
            HeadAnim.state.SetAnimation(0, "3_jianfangzi", false);
            HeadAnim.state.AddAnimation(0, "3_jianfangzi2", true, 1f);
        }
        else if (name.Equals(XuanZeStart))
        {
            HeadAnim.state.SetAnimation(0, "2_xuanze", false);
            HeadAnim.state.AddAnimation(0, "2_xuanze2", true, 1f);
        }
        else if (name.Equals(ChaKanStart))
        {
            HeadAnim.state.SetAnimation(0, "1_chakan", false);
            HeadAnim.state.AddAnimation(0, "1_chakan2", true, 1f);
        }
        else if (name.Equals(QianDaiStart) || name.Equals(BuyAreaStart) || name.Equals(ForceSellStart))
        {
            HeadAnim.state.SetAnimation(0, "4_qiandai", false);
            HeadAnim.state.AddAnimation(0, "4_qiandai2", true, 1f);
        }
        else if (name.Equals(MapStart))
        {
            HeadAnim.state.SetAnimation(0, "6_migong", false);
            HeadAnim.state.AddAnimation(0, "6_migong2", true, 1f);
        }
        else if (name.Equals(MeetStart))
        {
            HeadAnim.state.SetAnimation(0, "7_jian", false);
            HeadAnim.state.AddAnimation(0, "7_jian2", true, 1f);
        }
        else if (name.Equals(QiPaiStart))
        {
            HeadAnim.state.SetAnimation(0, "5_qipai", false);
            HeadAnim.state.AddAnimation(0, "5_qipai2", true, 1f);
        }
        else
        {
            ExitAnimation();
        }
    }

    /// <summary>
    /// LateUpdate runs after the frame's Update calls, so copying the camera's rotation here also
    /// picks up camera movement made earlier in the same frame.
    /// </summary>
    void LateUpdate()
    {
        if (mCamera != null)
        {
            transform.rotation = mCamera.transform.rotation;
        }
    }
}
