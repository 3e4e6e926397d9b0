namespace Acme.Server.Common.Extend
{
    /// <summary>
    /// An element of a RandomPool; Weight is its share of a pick.
    /// </summary>
    public interface IWeightElem
    {
        int Weight { get; set; }

        object GetElem();
    }
}
