/*
 * Plain holder for an Id and BuyCnt, copied from an Activity_TanSuoData message or set directly.
 */
using Acme.Protoes;

public class TanSuoData
{
    public TanSuoData()
    {

    }

    public TanSuoData(Activity_TanSuoData protodata)
    {
        Id = protodata.Id;
        BuyCnt = protodata.BuyCnt;
    }

    public int Id { get; set; }

    public int BuyCnt { get; set; }
}
