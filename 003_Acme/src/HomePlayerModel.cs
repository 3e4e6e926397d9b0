/*
 * Plain settable holder for a home player's name, Loc, ChaInfo and League, with no logic.
 */
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Protoes;

public class HomePlayerModel
{
    public string Name { get; set; }
    public int Loc { get; set; }
    public ChaInfo ChaInfo { get; set; }
    public int League { get; set; }

    public HomePlayerModel()
    {
    }
}
