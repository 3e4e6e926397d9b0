/*
 * Holds a login id and a password as strings, both starting empty.
 */
namespace Acme.Client.Entities
{
    class SelfLoginEntity
    {
        public string LoginId = string.Empty;
        public string LoginPwd = string.Empty;
    }
}
