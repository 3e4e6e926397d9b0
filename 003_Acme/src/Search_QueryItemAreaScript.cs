/*
 * Unity component whose Start hook has an empty body.
 */
using UnityEngine;
using UnityEngine.UI;

class Search_QueryItemAreaScript : MonoBehaviour
{
	void Start()
	{

	}

}
