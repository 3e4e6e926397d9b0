/*
 * Tab page with no members of its own; all behavior is inherited.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using UnityEngine;

class TabPage_DoubleCoin : TabPageScript
{
}
