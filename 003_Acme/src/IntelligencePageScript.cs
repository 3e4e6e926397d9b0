/*
 * Hub page whose three buttons replace the current page with the handbook, the own profile or the
 * quest page, passing the achievement argument to the quest page, and then play the click sound.
 */
using UnityEngine;

class IntelligencePageScript : CmtPageBaseScript
{
	public override int GetPageId()
	{
		return (int)EPageId.IntelligencePage;
	}

	#region Button Click Functions
	public void OnHandBookBtnClicked()
	{
		PageContainer.ReplacePage((int)EPageId.HandBookPage, null);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	}

	public void OnPlayerDetailBtnClicked()
	{
		PageContainer.ReplacePage((int)EPageId.InfoPage, null);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	}

	public void OnAchieveBtnClicked()
	{
		PageContainer.ReplacePage((int)EPageId.QuestPage, "Quest_Achievement");
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	}
	#endregion
}
