/*
 * Shows a given tip string in a text label. A null string leaves the current text unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 主界面过渡脚本
/// </summary>
public class DashPageTips : MonoBehaviour
{
    #region 变量
    [SerializeField]
    private Text _TipsText;             //文本标签
    [SerializeField]
    private GameObject _MoveNode;       //移动节点
    #endregion
    #region 方法
    public void SetData(string str)
    {
        if (str != null)
        {
            _TipsText.text = str;
        }
    }
    #endregion
}
