/*
 * Points the rectangle mask at the target, then runs the shared guide setup.
 */
using UnityEngine;

public class RectangleGuide : SharpGuide
{
	[SerializeField]
	private FocusMaskRectangle _focusMask;
	
	public override void SetData (GuideParame parame)
	{
		_focusMask.SetTarget (parame.TargetTransform, parame.IsNeedBlackScreen, parame.ClickedEvent);
		base.SetData (parame);
	}
}
