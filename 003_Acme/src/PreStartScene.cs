/*
 * Loads "StaScene" as soon as this startup object starts, logging before and after.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PreStartScene : MonoBehaviour
{
	void Start ()
	{
	    Debug.Log("+++++++++++++++++++++++++++PreStartScene---");
        SceneManager.LoadScene("StaScene");
        Debug.Log("+++++++++++++++++++++++++++PreStartScene+++");
	}
	

}
