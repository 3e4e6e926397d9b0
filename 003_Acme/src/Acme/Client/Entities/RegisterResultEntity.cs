/*
 * Declares a class with no members, holding no registration data.
 */
using Acme.Client.Rich.Def;

namespace Acme.Client.Entities
{
    public class RegisterResultEntity
    {
    }
}
