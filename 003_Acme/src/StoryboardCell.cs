/*
 * One storyboard frame: an image loaded from Textures/StoryPic/ and its caption. ValueTo fades
 * both by tweening a number with iTween, and OnUpdata applies that number as alpha.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class StoryboardCell : MonoBehaviour {

    [SerializeField]
    Image _Image;

    [SerializeField]
    Text _Text;

    static readonly string IMAGE_PATH = "Textures/StoryPic/";

    public void ChangeImageAndText(string imageName , string text)
    {
        Sprite sprite = Resources.Load<Sprite>(IMAGE_PATH + imageName);
        _Image.sprite = sprite;

        _Text.text = text;
    }

    public void ValueTo(float from, float to , float duration)
    {
        Hashtable ht = new Hashtable();

        ht.Add("from", from);
        ht.Add("to", to);
        ht.Add("time", duration);
        ht.Add("easetype", iTween.EaseType.linear);
        // iTween finds OnUpdata on this game object by name each update, so renaming the method
        // stops the fade.
        ht.Add("onupdate", "OnUpdata");
        ht.Add("onupdatetarget", gameObject);

        iTween.ValueTo(gameObject, ht);
    }

    void OnUpdata(float value)
    {
        Color col = _Image.color;
        // The tween runs on a 0–255 scale, so 255 gives alpha 1 and 127.5 gives 0.5.
        _Image.color = new Color(col.r, col.g, col.b, value / 255f);
        col = _Text.color;
        _Text.color = new Color(col.r, col.g, col.b, value / 255f);
    }
}
