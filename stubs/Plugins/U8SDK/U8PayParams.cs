// Stand-in for U8PayParams (U8 SDK glue for Unity): the order handed to the SDK's payment.
/// <summary>An order for U8SDKInterface.Pay: the goods, the price, the buyer's role and the server's order id.</summary>
public class U8PayParams
{
    public string productId { get; set; }
    public string productId_appstore { get; set; }
    public string productName { get; set; }
    public string productDesc { get; set; }
    public int price { get; set; }
    public int buyNum { get; set; }
    public uint diamondNum { get; set; }
    public string serverId { get; set; }
    public string serverName { get; set; }
    public string roleId { get; set; }
    public string roleName { get; set; }
    public uint roleLevel { get; set; }
    public string orderID { get; set; }
    public string extension { get; set; }
}
