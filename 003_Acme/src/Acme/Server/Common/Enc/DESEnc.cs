namespace Acme.Server.Common.Enc
{
    /// <summary>
    /// Would decrypt the DES-encrypted config tables, which is how the product hides its own
    /// resources. This project holds no decoder: Decrypt always fails, returning false with plain
    /// null, so only plain JSON tables load.
    /// </summary>
    public static class DESEnc
    {
        public static bool Decrypt(string content, string key, string iv, out string plain)
        {
            plain = null;
            return false;
        }
    }
}
