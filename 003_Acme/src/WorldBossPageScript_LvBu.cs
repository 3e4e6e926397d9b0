/*
 * Page script variant whose only change is returning a fixed page id.
 */
using UnityEngine;

class WorldBossPageScript_LvBu : WorldBossPageScript
{
    public override int GetPageId()
    {
        return 97;
    }
}
