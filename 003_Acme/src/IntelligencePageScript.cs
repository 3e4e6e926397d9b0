using UnityEngine;
using Acme.Client.Def;

/// <summary>
/// Hub page whose buttons swap the current page for a child page.
/// </summary>
class IntelligencePageScript : CmtPageBaseScript
{
	public override int GetPageId()
	{
		return (int)EPage.Intelligence;
	}

	#region Button Click Functions
	public void OnHandBookBtnClicked()
	{
		PageContainer.ReplacePage((int)EPage.HandBook, null);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	}

	public void OnPlayerDetailBtnClicked()
	{
		PageContainer.ReplacePage((int)EPage.Info, null);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	}

	public void OnAchieveBtnClicked()
	{
		// The string argument selects the achievement tab inside the quest page.
		PageContainer.ReplacePage((int)EPage.Quest, "Quest_Achievement");
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	}
	#endregion
}
