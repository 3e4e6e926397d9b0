using System.IO;

namespace Acme.Client.Core
{
    /// <summary>
    /// Reads protobuf bytes that arrive outside a socket frame (item extend data, broadcast
    /// payloads) through the game's precompiled PbSerializer.
    /// </summary>
    public static class PbHelper
    {
        /// <summary>
        /// Reads one T from the stream's current position to its end.
        /// </summary>
        public static T Deserialize<T>(Stream stream)
        {
            return (T)new PbSerializer().Deserialize(stream, null, typeof(T));
        }
    }
}
