/*
 * Same quest-count red point as the day version, for tag "WEEK".
 */
using Acme.Client.Entities;

public class RedPoint_Quest_Week : RedPoint_Quest_Day
{
    protected override string GetQuestTag()
    {
        return "WEEK";
    }
}
