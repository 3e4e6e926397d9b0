/// <summary>
/// Page shell that reports its id as BubbleChatHisPage.
/// </summary>
class BubbleChatHisPage : CmtPageBaseScript
{
    public override int GetPageId()
    {
        return (int)EPageId.BubbleChatHisPage;
    }
}
