/*
 * Destroys its whole GameObject in Awake, so the object never stays in the scene.
 */
using UnityEngine;


public class NcDontActive : NcEffectBehaviour
{
	void Awake()
	{
		Object.Destroy(gameObject);
	}
	void OnEnable()
	{
		
	}
}
