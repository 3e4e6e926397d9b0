/*
 * A button press spawns the glow prefab as a child of this object, 1.25 units up, and destroys it
 * two seconds later; the shared myEff field blocks a second spawn meanwhile.
 */
using UnityEngine;

public class HeroCtrl : MonoBehaviour {

    public GameObject myeffectPrefab;   // 发光特效的预设，由于是多次使用的，必须在编辑器中指定

    private GameObject myEff;

    private void Start()
    {
    }

    void Update()
    {
    }

    private void OnGUI()
    {
        if (GUI.Button(new Rect(100, 100, 100, 20), "治疗"))
        {
            RunEff();
        }
    }

    // 运行特效，同一时间只能存在一个
    private void RunEff()
    {
        // Presses are ignored until RemoveEff clears this field.
        if (myEff == null)
        {
            // 原地创建一个新的发光特效，防止多次使用的时候出问题
            myEff = Instantiate(myeffectPrefab);
            myEff.transform.SetParent(this.transform, false);                       // 设置为角色的子物体，并以自身坐标为基础
            myEff.transform.localPosition = new Vector3(0, 1.25f, 0);                // 设置好位置

            // 延迟指定秒数后调用RemoveEff
            Invoke("RemoveEff", 2f);
        }
    }

    // 移除特效
    private void RemoveEff()
    {
        Destroy(myEff);
        // Clearing the reference re-enables spawning on the next press.
        myEff = null;
    }
}
