/*
 * Animates a Text from its current number to a new one with iTween, showing rounded-up
 * intermediate values. When no animation is wanted it sets the number straight away.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TransitionNumber : MonoBehaviour
{
    private Text _numText;

    private int _targetNum;

    /// <summary>
    /// This is the last settled value. It becomes the target only when an animation finishes, so a
    /// SetNum mid-animation starts from the previous settled value.
    /// </summary>
    private float _curNum;

    [SerializeField]
    private float _Speed = 500;

    [SerializeField]
    private float _MaxDuration = 1;

    private bool _isRunning = false;

    void Awake()
    {
        _numText = this.GetComponent<Text>();
    }

    public void SetNum(int num, bool isWithAnima = true)
    {
        _targetNum = num;
        if (isWithAnima)
        {
            // Duration grows with the gap at _Speed units per second, capped at _MaxDuration.
            // Going from 100 to 400 takes 0.6 s, and any gap over 500 takes 1 s.
            float tNeedTime = Mathf.Abs(_targetNum - _curNum) / _Speed;
            float tOkTime = Mathf.Min(tNeedTime, _MaxDuration);
            PlayAnima(tOkTime);
        }
        else
        {
            _curNum = _targetNum;
            _numText.text = _targetNum.ToString();
        }
    }

    public void PlayAnima(float duration)
    {
        _isRunning = true;

        Hashtable args = new Hashtable();
        args.Add("from", _curNum);
        args.Add("to", _targetNum);
        args.Add("time", duration);
        // iTween calls these methods by name on onupdatetarget, so the method names must match.
        args.Add("onupdate", "OnPlayAnimaUpdata");
        args.Add("oncomplete", "OnPlayAnimaFinish");
        args.Add("onupdatetarget", gameObject);

        iTween.ValueTo(gameObject,args);
    }

    public void OnPlayAnimaUpdata(float value)
    {
        // Rounds up, so for example 0.2 shows as 1.
        _numText.text = Mathf.CeilToInt(value).ToString();
    }

    public void OnPlayAnimaFinish()
    {
        _isRunning = false;
        _curNum = _targetNum;
        _numText.text = _targetNum.ToString();
    }
}
