/*
 * Shows four cursor markers at the corners of the big map and hides each one while the map sits
 * against the border on that side.
 */
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 地图四角模拟光标
/// </summary>
class MapScrollCursorPage : PageBase
{
    [SerializeField]    // 光标数量固定是4个
    GameObject[] Cursors;

    /// <summary>
    /// 设置光标状态  按Udlr顺序  true:位于边界 false：远离边界
    /// </summary>
    /// <param name="isBorder"></param>
    public void UpDateCursor(bool[] isBorder)
    {
        for (int i = 0; i < Cursors.Length; ++i)
        {
            // isBorder needs at least as many entries as Cursors has; entry i controls Cursors[i].
            Cursors[i].SetActive(!isBorder[i]);
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // Hides the page object itself and resets every cursor to visible, so all four show until
        // UpDateCursor reports a border.
        gameObject.SetActive(false);
        ///初始为有光标状态，通过UpdateCursor设置大地图是否位于边界
        for (int i = 0; i < Cursors.Length; ++i)
        {
            Cursors[i].SetActive(true);
        }
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }
}
