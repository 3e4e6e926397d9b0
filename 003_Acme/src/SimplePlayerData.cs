/*
 * Copies head id, player id, nickname and league from a protobuf player record; the empty
 * constructor allows filling the properties by hand.
 */
using Acme.Server.Common;
using Acme.Protoes;

public class SimplePlayerData {
    public SimplePlayerData(Global_SimplePlayerData data)
    {
        HeadId = data.HeadId;
        PlayerId = data.PlayerId;
        NickName = data.NickName;
        League = data.League;
    }

    public SimplePlayerData( )
    {
    }

    public int HeadId { get; set; }
    public string PlayerId { get; set; }
    public string NickName { get; set; }
    public int League { get; set; }
}
