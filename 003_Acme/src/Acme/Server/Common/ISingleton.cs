namespace Acme.Server.Common
{
    /// <summary>
    /// A lazily created single instance; Init runs once, right after the instance is created.
    /// </summary>
    public interface ISingleton
    {
        void Init();
    }
}
