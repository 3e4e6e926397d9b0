/*
 * Carries the token string returned by a login, as a settable property.
 */
using Acme.Client.Rich.Def;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Rich;

namespace Acme.Client.Entities
{
    public class LoginResultEntity
    {
        public string Token { get; set; }
    }
}
