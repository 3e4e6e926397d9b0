/*
 * Shows a pop-up for choosing one of the named groups as the default. SetData places it at the
 * given screen point, labels each button with its group name by index and slides the moving part
 * up. Choosing a button saves that group's key and closes the pop-up on the reply, and clicking
 * the pop-up itself also closes it. _CurStatus makes both paths react only while the pop-up is
 * open. Closing invokes the caller's callback and then destroys the object.
 */
using System.Collections;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ChangeTalentPage : MonoBehaviour, IPointerClickHandler
{
    [SerializeField] private Transform _RootTransform;
    [SerializeField] private GameObject _MoveGameObject;
    [SerializeField] private GameObject[] _TalentBtns;

    private ChangeTalentEventData mArg;

    private EAddRobotStatus _CurStatus;

    private float mY;
    private readonly float _OffY = 190;

    private void Awake()
    {
        // Rest height, captured before any tween. Open moves to mY + 190 and Close moves back to
        // mY.
        mY = _MoveGameObject.transform.localPosition.y;
    }

    public void SetData(ChangeTalentEventData arg)
    {
        mArg = arg;

        // Needs at least one object tagged UICamera and one tagged GUICanvas, because index 0 is
        // read directly.
        var cameraGo = GameObject.FindGameObjectsWithTag("UICamera")[0];
        var guiCanvasTf = GameObject.FindGameObjectsWithTag("GUICanvas")[0].transform;
        var uiPos = Vector2.zero;
        // Converts the screen point into this rect's local space through the UI camera, then uses
        // the result as the root's anchored position.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(transform.GetComponent<RectTransform>(), mArg.Pos, cameraGo.GetComponent<Camera>(), out uiPos);
        _RootTransform.GetComponent<RectTransform>().anchoredPosition = uiPos;

        // 更新btn 的文字
        var curIdx = Singleton<EquipCardSvc>.Instance.GetDefaultIdx();
        for (var i = 0; i < _TalentBtns.Length; i++)
        {
            _TalentBtns[i].GetComponentInChildren<Text>().text = Singleton<EquipCardSvc>.Instance.GetGroupName(i);
        }

        Open();
    }

    public void OnChooseTalentBtnClicked(int idx)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // The click sound plays even when the pop-up is closed, but the save request is sent only
        // while it is open.
        if (_CurStatus != EAddRobotStatus.Open) return;

        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<EquipCardSvc>.Instance.ReqSaveDefaultKey(EquipCardSvc.GetKey(idx), pb =>
        {
            // Closes on any reply, without checking an error code.
            Close();
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    private void Open()
    {
        var dic = new Hashtable();
        dic.Add("time", 1f);
        dic.Add("islocal", true);
        dic.Add("y", mY + _OffY);
        iTween.MoveTo(_MoveGameObject, dic);
        _CurStatus = EAddRobotStatus.Open;
    }

    private void Close()
    {
        var dic = new Hashtable();
        dic.Add("time", 0.3f);
        dic.Add("islocal", true);
        dic.Add("y", mY);
        iTween.MoveTo(_MoveGameObject, dic);
        _CurStatus = EAddRobotStatus.Close;

        if (mArg.Cb != null) mArg.Cb.Invoke();
        // 0.31 s is just past the 0.3 s close tween, so the slide finishes before the object is
        // destroyed.
        Destroy(gameObject, 0.31f);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (_CurStatus != EAddRobotStatus.Open) return;
        Close();
    }
}
