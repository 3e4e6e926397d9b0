using System;

namespace Acme.Server.Common
{
    /// <summary>
    /// The one shared random generator of the game's rules (weighted picks, drops, robot levels).
    /// It may be replaced, e.g. by a seeded one.
    /// </summary>
    public static class RandomInstance
    {
        public static Random Rd = new Random();
    }
}
