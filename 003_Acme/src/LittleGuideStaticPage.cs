/*
 * Component that puts the given words on a guide speech label.
 */
using UnityEngine;
using UnityEngine.UI;

class LittleGuideStaticPage : MonoBehaviour 
{
    public Text SayLb;
    public Image HeadSp;

    public void Say(string words)
    {
        SayLb.text = words;
    }
}
