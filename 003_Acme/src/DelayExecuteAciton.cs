/*
 * Waits duration seconds, runs the stored callback if any, then destroys its own GameObject.
 */
using UnityEngine;
using System;

class DelayExecuteAciton : MonoBehaviour {
    private Action Cb;

	void Start () {
	
	}
	
	void Update () {
	
	}

    public void DelayPlayAciton(float duration,Action cb)
    {
        Cb = cb;
        Invoke("ExecuteCb", duration);
    }

    void ExecuteCb()
    {
        if(Cb!=null)
        {
            Cb();
        }
        Destroy(gameObject);
    }
}
