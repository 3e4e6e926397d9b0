using UnityEngine;

/// <summary>
/// Sets up the circular mask before the shared finger, tips and frame layout.
/// </summary>
public class CircleGuide : SharpGuide
{
	[SerializeField]
	private FocusMaskCircle _focusMask;

	public override void SetData (GuideParame parame)
	{
		_focusMask.SetTarget (parame.TargetTransform, parame.IsNeedBlackScreen, parame.ClickedEvent);
		base.SetData (parame);
	}
}
