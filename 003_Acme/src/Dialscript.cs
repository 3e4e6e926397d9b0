/*
 * Spins a dial plate: SetData lays the items evenly on a circle of radius R, and RoundToIdx tweens
 * the plate through several full turns so the chosen item ends at the top. iTween calls OnUpdate
 * to rotate the plate and tick, then OnComplete clears IsRolling and runs the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class DialScript : MonoBehaviour 
{
    [SerializeField]
    RectTransform mPlate;

    [SerializeField]
    float mSpeed = 400;
    [SerializeField]
    int mMinTurn = 8;
    [SerializeField]
    int mMaxTurn = 12;

    readonly int R = 150;

    List<RectTransform> mTransList;
    Action mCompCb;
    float mPreZ;

    public bool IsRolling{ get; private set;}

    public void SetData(List<RectTransform> transList)
    {
        mTransList = transList;
        mPlate.DestroyChildren ();

        for (int i = 0; i < mTransList.Count; i++) 
        {
            RectTransform _trans = mTransList [i];
            _trans.SetParent (mPlate);
            _trans.localScale = new Vector3 (0.6f, 0.6f, 1f);
            // Item i sits i/count of a turn clockwise from the top, turned to face outward; with 6
            // items, item 1 is at 60 degrees, about (130, 75).
            float _angle = (float)i / mTransList.Count * 360;
            float _rad = _angle * Mathf.Deg2Rad;
            _trans.anchoredPosition = new Vector2 (R * Mathf.Sin (_rad), R * Mathf.Cos (_rad));
            _trans.localEulerAngles = new Vector3 (0, 0, -_angle);
            _trans.gameObject.name = i.ToString();
        }
    }

    //idx：第几个
    public void RoundToIdx(int idx, Action compCb)
    {
        mCompCb = compCb;

        iTween.Stop (gameObject);

        idx = Mathf.Min (idx, mTransList.Count-1);
        // Integer Range excludes its max, so the defaults give 8 to 11 full turns, and the offset
        // below is -0.2 to 0.1 of a slot.
        float _roundDegree = UnityEngine.Random.Range(mMinTurn, mMaxTurn) * 360f;
        float _rand = UnityEngine.Random.Range(-2, 2) / 10f;

        float _toDegree = (float)(idx + _rand)/mTransList.Count * 360;
        float _destDegree = _roundDegree + _toDegree;
        mPreZ = 0;

        iTween.ValueTo (gameObject, iTween.Hash (    
            "from", 0, 
            "to", _destDegree,
            "speed", mSpeed, 
            "easetype", "easeOutQuint", 
            "onupdate", "OnUpdate",
            "oncomplete", "OnComplete"));
        IsRolling = true;
    }

    void OnUpdate(float z)
    {
        // One tick sound each time the rotation passes more than one slot, every 45 degrees with 8
        // items.
        if (z - mPreZ > 360f / mTransList.Count) {
            AudioManager.Instance.PlaySound ("Wheel",transform);
            mPreZ = z;
        }

        mPlate.localEulerAngles = new Vector3 (0, 0, z);
    }

    void OnComplete()
    {
        IsRolling = false;
        if (mCompCb != null)
        {
            mCompCb ();
        }
    }
}
