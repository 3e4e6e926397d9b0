/*
 * Animates one die in two stages: a random tumble, then a short turn to the fixed local rotation
 * that shows the requested face.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

class DiceRollScript : MonoBehaviour
{

    /// <summary>
    /// Maps scores 1–6 to final local Euler angles; it is filled in Start.
    /// </summary>
    Dictionary<int, Vector3> mScoreRotationMap = new Dictionary<int, Vector3>();

    private int mScore;

    // Use this for initialization
    void Start()
    {
        mScoreRotationMap.Add(1, new Vector3(0, 0, 0));
        mScoreRotationMap.Add(2, new Vector3(0, 180, 90));
        mScoreRotationMap.Add(3, new Vector3(180, -90, 0));
        mScoreRotationMap.Add(4, new Vector3(90, 90, 0));
        mScoreRotationMap.Add(5, new Vector3(0, 180, 270));
        mScoreRotationMap.Add(6, new Vector3(270, 180, 0));
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Roll(int score)
    {
        // An out-of-range score starts no tween and leaves the previous score in place.
        if (score > 6 || score < 1)
        {
            return;
        }

        mScore = score;

        Vector3 rotation = Vector3.zero;
        // iTween's RotateBy amount counts full turns, so the die spins about 4–6 turns on x, 1–1.5
        // on y and 3.6–5.4 on z over 1.54 seconds.
        rotation.x = (-4f + UnityEngine.Random.value * -2f);
        rotation.y = (1f + UnityEngine.Random.value * 0.5f);
        rotation.z = (-3.6f + UnityEngine.Random.value * -1.8f);

        Hashtable args = new Hashtable();
        args.Add("amount", rotation);
        args.Add("easeType", iTween.EaseType.linear);
        args.Add("islocal", true);
        // iTween calls this method by name on the die when the tumble ends.
        args.Add("oncomplete", "OnRandomRollCompleted");
        args.Add("time", 1.54f);
        iTween.RotateBy(gameObject, args);
    }

    public void OnRandomRollCompleted()
    {

        if (mScore > 6 || mScore < 1)
        {
            return;
        }

        // Ending on an absolute rotation makes the face shown independent of where the random spin
        // stopped.
        var rotation = mScoreRotationMap[mScore];
        Hashtable args = new Hashtable();
        args.Add("rotation", rotation);
        args.Add("islocal", true);
        args.Add("oncomplete", "OnRollCompleted");
        args.Add("time", 0.5f);
        iTween.RotateTo(gameObject, args);

    }
}
