/*
 * Forwards speed and activation changes of the effect it sits on to a separate linked GameObject
 * through NsEffectManager.
 */
using UnityEngine;

public class NcDetachObject : NcEffectBehaviour
{
	public GameObject m_LinkGameObject = null;
	/// <summary>
	/// Adds the component to parentObj and links it to linkObject in one step.
	/// </summary>
	public static NcDetachObject Create(GameObject parentObj, GameObject linkObject)
	{
		NcDetachObject cDetacher = parentObj.AddComponent<NcDetachObject>();
		cDetacher.m_LinkGameObject = linkObject;
		return cDetacher;
	}
	/// <summary>
	/// Only runtime speed changes are forwarded.
	/// </summary>
	override public void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
	{
		if (bRuntime)
			NsEffectManager.AdjustSpeedRuntime(m_LinkGameObject, fSpeedRate);
	}
	override public void OnSetActiveRecursively(bool bActive)
	{
		if (null != m_LinkGameObject)
			NsEffectManager.SetActiveRecursively(m_LinkGameObject, bActive);
	}
	
}
