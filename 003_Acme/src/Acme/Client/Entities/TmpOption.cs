/*
 * Empty base class that the option types here derive from.
 */
namespace Acme.Client.Entities
{
    public class TmpOption
    {
        public TmpOption()
        {
        }
    }
}
