/*
 * A carousel of five nodes placed on five fixed slots. Slot 0 is the full-size centre and the
 * other slots are smaller side positions. Awake pairs each button node with a slot index, Start
 * snaps the nodes to their slots, and a horizontal mouse drag of more than 20 pixels moves every
 * node one slot along with iTween. After each move the draw order is rebuilt from the slot indices
 * so that larger slots render above smaller ones.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 左右滑动的菜单界面。
/// 正前方是大图、左边是小图、右边是小图。
/// 滑动后大图和小图互相切换。
/// </summary>
public class SlideMenuPage : MonoBehaviour
{
    #region 缓存字段

    /// <summary>
    /// 按钮节点
    /// </summary>
    [SerializeField]
    private GameObject[] BtnGoList;

    /// <summary>
    /// 滑动节点状态列表
    /// </summary>
    SlideGoItem[] SlideGoItemList = new SlideGoItem[5];
    /// <summary>
    /// 子节点遍历顺序
    /// </summary>
    int[] SiblingList = new int[5] { 2, 3, 1, 4, 0 };
    /// <summary>
    /// 滑动节点默认参数
    /// </summary>
    SlideParam[] SlideParamList = new SlideParam[5]{
        new SlideParam(new Vector3(0,0,0),new Vector3(1,1,1)),
        new SlideParam(new Vector3(-152,52,0),new Vector3(0.9F,0.9F,1)),
        new SlideParam(new Vector3(-98,108,0),new Vector3(0.8F,0.8F,1)),
        new SlideParam(new Vector3(98,108,0),new Vector3(0.8F,0.8F,1)),
        new SlideParam(new Vector3(152,52,0),new Vector3(0.9F,0.9F,1)),
    };

    /// <summary>
    /// 横向滑动初始点
    /// </summary>
    Vector2 lastPosition = Vector2.zero;

    #endregion

    #region 逻辑方法
    /// <summary>
    /// 取下个节点旋转量
    /// </summary>
    /// <param name="isRight"></param>
    /// <returns></returns>
    int GetNextNum(int num, bool isRight)
    {
        int result = 0;
        // Right steps the slot index down and left steps it up, wrapping within 0 to 4. Right from
        // 0 gives 4, left from 4 gives 0, and left from 2 gives 3.
        if (num == 0 && isRight)
        {
            result = 4;
        }
        else if (num == 4 && !isRight)
        {
            result = 0;
        }
        else if (!isRight)
        {
            result = num + 1;
        }
        else if (isRight)
        {
            result = num - 1;
        }

        return result;
    }

    public void SlideTo(bool isToRight)
    {
        for (int i = 0; i < SlideGoItemList.Length; i++)
        {
            SlideGoItem tmpItem = SlideGoItemList[i];
            // Every item moves to its next slot, taking that slot's position and scale over one
            // second. Its stored index is updated so the next slide starts from there.
            int nextNum = GetNextNum(tmpItem.Index, isToRight);
            Hashtable moveParam = new Hashtable();
            moveParam.Add("time", 1F);
            moveParam.Add("islocal", true);
            moveParam.Add("position", SlideParamList[nextNum].Position);
            Hashtable scaleParam = new Hashtable();
            scaleParam.Add("time", 1F);
            scaleParam.Add("scale", SlideParamList[nextNum].Scale);
            iTween.MoveTo(tmpItem.Go, moveParam);
            iTween.ScaleTo(tmpItem.Go, scaleParam);
            tmpItem.Index = nextNum;
        }
        //按索引刷新渲染顺序,大小图片会先遍历大图片
        UpdateSibling();
    }

    /// <summary>
    /// 刷新子节点渲染顺序
    /// </summary>
    public void UpdateSibling()
    {
        // SiblingList is walked in the order 2, 3, 1, 4, 0, and the node in each slot is moved to
        // the end. The 0.8-scale slots go first, then the 0.9 ones, and slot 0 ends last, so the
        // centre node draws over the others.
        for (int i = 0; i < SiblingList.Length; i++)
        {
            for (int j = 0; j < SlideGoItemList.Length; j++)
            {
                if (SiblingList[i] == SlideGoItemList[j].Index)
                {
                    SlideGoItemList[j].Go.transform.SetAsLastSibling();
                }
            }
        }
    }

    public void SlideToLeft()
    {
        SlideTo(false);
    }

    public void SlideToRight()
    {
        SlideTo(true);
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void Init()
    {
        for (int i = 0; i < SlideGoItemList.Length; i++)
        {
            SlideGoItem item = SlideGoItemList[i];
            // Item i starts in slot i, matching the index it was given in Awake.
            item.Go.transform.localPosition = SlideParamList[i].Position;
            item.Go.transform.localScale = SlideParamList[i].Scale;
        }

    }

    #endregion
    #region Unity回调
    void Awake()
    {
        for (int i = 0; i < BtnGoList.Length; i++)
        {
            // Each button node's position in the array becomes its starting slot index.
            SlideGoItemList[i] = new SlideGoItem(BtnGoList[i], i);
        }
    }
    // Use this for initialization
    void Start()
    {
        Init();
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            lastPosition = Input.mousePosition;
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // deltaX is the start minus the end. For example, a press at x 300 and a release at x
            // 250 give 50, which calls SlideToLeft, and the centre node moves to slot 1 at (-152,
            // 52). Movements within 20 pixels either way cause no slide.
            float deltaX = lastPosition.x - Input.mousePosition.x;
            if (deltaX > 20)
            {
                SlideToLeft();
            }
            else if (deltaX < -20)
            {
                SlideToRight();
            }
        }
    }
    #endregion

    #region 点击回调
    void OnPveBtnClicked()
    {
        Debug.Log("OnPveBtnClicked");
    }

    void OnPvpBtnClicked()
    {
        Debug.Log("OnPvpBtnClicked");
    }

    #endregion

    #region 辅助类

    /// <summary>
    /// Pairs a node with the slot it currently occupies. The index changes on every slide, while
    /// the node stays the same.
    /// </summary>
    class SlideGoItem
    {
        /// <summary>
        /// 关联节点
        /// </summary>
        public GameObject Go;

        /// <summary>
        /// 滑动节点的位置索引
        /// </summary>
        public int Index;

        public SlideGoItem(GameObject go, int index)
        {
            this.Go = go;
            this.Index = index;
        }
    }

    /// <summary>
    /// Holds the position and scale of one slot. The five-entry array is indexed by slot number.
    /// </summary>
    struct SlideParam
    {
        /// <summary>
        /// 滑动节点的位置
        /// </summary>
        public Vector3 Position;

        public Vector3 Scale;

        public SlideParam(Vector3 position, Vector3 scale)
        {
            this.Position = position;
            this.Scale = scale;
        }
    }
    #endregion
}
