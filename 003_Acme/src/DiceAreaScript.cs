/*
 * Shows up to four dice: Roll turns on one die per point value, hides the rest and starts the
 * group jump, whose end fires the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

class DiceAreaScript : MonoBehaviour
{
    [SerializeField]
    private DicesScript _DicesGroup;

    [SerializeField]
    private DiceRollScript[] _DiceList;

    // Use this for initialization
    void Start()
    {
        // Start hides all four slots, so no die shows before the first roll.
        for (int i = 0; i < 4; i++)
        {
            DiceRollScript dice = _DiceList[i];
            dice.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Roll(List<int> pointList, Action cb)
    {
        int lenght = pointList.Count;
        // Exactly four slots are walked, so _DiceList needs four entries and points past the
        // fourth are ignored. Example: [3, 5] rolls dice 0 and 1 to 3 and 5 and hides dice 2 and
        // 3.
        for (int i = 0; i < 4; i++)
        {
            DiceRollScript dice = _DiceList[i];
            if (i < lenght)
            {
                dice.gameObject.SetActive(true);
                dice.Roll(pointList[i]);
            }
            else
            {
                dice.gameObject.SetActive(false);
            }
        }
        _DicesGroup.Jump(cb);
    }
}
