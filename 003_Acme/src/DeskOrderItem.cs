/*
 * Stores a desk order number; on Stop it halts the animator and shows only the number object for
 * that order.
 */
using UnityEngine;

public class DeskOrderItem : MonoBehaviour
{
    [SerializeField] private GameObject[] NumGoList;
    [SerializeField] private Animator _Animator;

    private int OrderNum;

    public void SetData(int orderNum)
    {
        OrderNum = orderNum;
    }

    public void Stop()
    {
        _Animator.Stop();
        // The order is 1-based, so order 2 shows entry 1. Values outside 1 to 4 hide all four
        // entries.
        var index = OrderNum - 1;
        for (int i = 0; i < 4; i++)
        {
            NumGoList[i].SetActive(i == index);
        }
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
}
