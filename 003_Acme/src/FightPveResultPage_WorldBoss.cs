/*
 * Reuses the score-showing result page unchanged under its own type.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

internal class FightPveResultPage_WorldBoss : FightPveResultPage_MoWang
{
}
