/*
 * A popup that lets the player pick a robot difficulty for one seat and asks the lobby service to
 * fill that seat. SetData places the panel at a screen point and opens it. A difficulty click
 * closes the panel and sends the request from a coroutine, while a click on the page itself only
 * closes it. Opening and closing slide a node with iTween, and the page destroys itself once the
 * closing slide has ended.
 */
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Protoes;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using Acme.Client.Rich.Def;

/// <summary>
/// 加人机页面
/// </summary>
public class AddRobotPage : MonoBehaviour, IPointerClickHandler
{

    /// <summary>
    /// 动画根节点
    /// </summary>
    [SerializeField]
    Transform _RootTransform;

    /// <summary>
    /// 移动节点
    /// </summary>
    [SerializeField]
    GameObject _MoveGameObject;

    #region 变量

    /// <summary>
    /// 座位ID
    /// </summary>
    private int _SeatId;

    /// <summary>
    /// 当前状态
    /// </summary>
    private EAddRobotStatus _CurStatus;
    /// <summary>
    /// Y坐标
    /// </summary>
    private float _Y;


    /// <summary>
    /// Y轴偏移
    /// </summary>
    private readonly float _OffY = 190;


    #endregion
    #region 方法

    void Awake()
    {
        // The resting local Y recorded here is the base that Open offsets from and Close returns
        // to.
        _Y = _MoveGameObject.transform.localPosition.y;
    }


    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="seatId"></param>
    /// <param name="pos"></param>
    public void SetData(int seatId, Vector3 pos)
    {
        _SeatId = seatId;
        // Indexing with 0 throws when no object carries the tag, so a tagged UI camera and canvas
        // must exist when this runs.
        var UiCamera = GameObject.FindGameObjectsWithTag("UICamera")[0];
        var guiObj = GameObject.FindGameObjectsWithTag("GUICanvas")[0].transform;
        Vector2 localPoint = Vector2.zero;
        // The screen point is mapped into this page's rect through the UI camera and used as the
        // animated root's anchored position, so the panel appears where pos was on screen.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(transform.GetComponent<RectTransform>(), pos, UiCamera.GetComponent<Camera>(), out localPoint);
        _RootTransform.GetComponent<RectTransform>().anchoredPosition = localPoint;
        Open();
    }

    /// <summary>
    /// 点击机器人类型
    /// </summary>
    /// <param name="degree"></param>
    public void OnChooseComputerBtnClicked(int degree)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // Only an open panel accepts a choice. After Close has run, further clicks during the
        // slide-out are ignored, so one panel sends at most one request.
        if (_CurStatus != EAddRobotStatus.Open)
            return;

        bool isSeventPvp=Singleton<LobbySvc>.Instance.Pattern ==Lobby_LobbyPattern.Arena;
        bool isFivePvp = Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.XiuXian;

        // Arena and XiuXian skip the warning dialog and add the robot at once.
        if (isSeventPvp||isFivePvp )
        {
            Close();
            StartCoroutine(SendReqToServer(degree));
            return;
        }
        // The warning appears only the first time. The flag is set before the player answers, so a
        // dismissed dialog still counts, and declining leaves the panel open.
        if (Singleton<HelpSvc>.Instance.IsAddRobotWarning == false)
        {
            Singleton<HelpSvc>.Instance.IsAddRobotWarning = true;
            AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(RichString.添加机器人提示, () =>
            {
                Close();
                StartCoroutine(SendReqToServer(degree));

            }, null);
        }
        else
        {
            Close();
            StartCoroutine(SendReqToServer(degree));
        }
    }

    /// <summary>
    /// 发送请求到服务器
    /// </summary>
    /// <returns></returns>
    IEnumerator SendReqToServer(int degree)
    {
        // A zero wait resumes the coroutine on a later frame, so the request goes out after Close
        // has started rather than inside the click.
        yield return new WaitForSeconds(0F);
        AILevel tDegree = (AILevel)degree;
        Singleton<LobbySvc>.Instance.ReqAddRobotToSeat(_SeatId, (AILevel)degree);
    }

    /// <summary>
    /// 打开
    /// </summary>
    private void Open()
    {
        Hashtable moveParam = new Hashtable();
        moveParam.Add("time", 1f);
        moveParam.Add("islocal", true);
        // Open slides the node 190 units above its resting Y over one second and only then accepts
        // choices.
        moveParam.Add("y", _Y + _OffY);
        iTween.MoveTo(_MoveGameObject, moveParam);

        _CurStatus = EAddRobotStatus.Open;
    }

    /// <summary>
    ///  关闭
    /// </summary>
    private void Close()
    {
        Hashtable moveParam = new Hashtable();
        moveParam.Add("time", 0.3f);
        moveParam.Add("islocal", true);
        moveParam.Add("y", _Y);
        iTween.MoveTo(_MoveGameObject, moveParam);
        _CurStatus = EAddRobotStatus.Close;
        //销毁
        Destroy(gameObject, 0.31f);
    }
    #endregion
    #region 响应点击

    public void OnPointerClick(PointerEventData eventData)
    {
        Close();
    }

    #endregion
}
