/*
 * Controls a star's lit image: Reset hides it, ShowWithAnim shows it, and AnimSpeedUp raises its
 * animator speed to 999.
 */
using UnityEngine;
using UnityEngine.UI;

public class FightPveStarCell : MonoBehaviour
{
    public Image LightImage;


    public void Reset()
    {
        LightImage.gameObject.SetActive(false);
    }

    public void ShowWithAnim()
    {
        LightImage.gameObject.SetActive(true);
    }

    public void AnimSpeedUp()
    {
        LightImage.GetComponent<Animator>().speed = 999;
    }
}
