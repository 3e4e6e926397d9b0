/*
 * Plays the dice group's jump. Jump stores the callback, shows the object, triggers the Animator
 * and plays a sound; OnDicesJumpCompleted hides the object and then runs the callback.
 */
using UnityEngine;
using System;

class DicesScript : MonoBehaviour
{
    private Action _CmdThrowDice_CallBack;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnDicesJumpCompleted()
    {
        gameObject.SetActive(false);
        if (_CmdThrowDice_CallBack != null)
        {
            _CmdThrowDice_CallBack();
        }
    }

    internal void Jump(Action cb)
    {
        // Only the latest callback is kept, so a second Jump replaces the first one's callback.
        _CmdThrowDice_CallBack = cb;
        gameObject.SetActive(true);
        GetComponent<Animator>().SetTrigger("Jump");
        AudioManager.Instance.PlaySound("PlayDice", this.transform);
    }
}
