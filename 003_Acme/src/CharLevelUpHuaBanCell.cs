/*
 * Shows one row of a level as petal images. Reset shows every image again and removes the shine
 * effect. SetNum then marks the image at index num either as reached (full colour, remembered in
 * trueNum) or as a preview (half-transparent and shining). A preview image is marked only when its
 * index is past the reached one. Because SetNum indexes _Image by the count itself, the array
 * needs at least HUABAN_CNT + 1 entries.
 */
using UnityEngine;
using Acme.Client.Rich.Def;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

public class CharLevelUpHuaBanCell : MonoBehaviour {


    /// <summary>
    /// Number of petals per row; the level-up page uses it to split a level into full rows and a
    /// remainder.
    /// </summary>
    public static readonly int HUABAN_CNT = 5;

    [SerializeField]
    private Image[] _Image;

    /// <summary>
    /// Index last marked as reached since Reset; SetNum uses it to keep a preview from overwriting
    /// reached petals.
    /// </summary>
    private int trueNum;
    private Color TrueColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    private Color VirtualColor = new Color(1.0f, 1.0f, 1.0f, 0.5098039f);
    
    public void Reset() {
        trueNum = 0;
        for (int i = 0; i < _Image.Length; i++) {
            var img = _Image[i];
            ShinningScript.RemoveComponent(img.gameObject);
            img.gameObject.SetActive(true);
        }
    }

    public void SetNum(int num,bool isTrue) {
        Image img = _Image[num];
        if(isTrue) {
            img.color = TrueColor;
            trueNum = num;
        } else {
            if(num > trueNum) {
                img.color = VirtualColor;
                ShinningScript.AddComponent(img.gameObject);
            }
        }
        // Moves the touched image to the end of its parent's children so it is drawn over the
        // other petals.
        img.transform.SetAsLastSibling();
      
        
    }

}
