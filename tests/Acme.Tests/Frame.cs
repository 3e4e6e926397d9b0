using System;
using System.Buffers.Binary;
using System.IO;
using Acme.Client;

namespace Acme.Tests
{
    /// <summary>
    /// A frame of the game socket as SocketSvc documents it: int32 length (4 + body length) and int32 command value,
    /// both little-endian, then the PbSerializer body. The socket tests play the server's side with it.
    /// </summary>
    static class Frame
    {
        public static byte[] Of(int cmd, object msg)
        {
            var body = new MemoryStream();
            new PbSerializer().Serialize(body, msg);
            byte[] frame = new byte[8 + body.Length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, 4 + (int)body.Length);
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(4), cmd);
            body.ToArray().CopyTo(frame, 8);
            return frame;
        }

        /// <summary>Reads the next frame: returns its command value, its body in body.</summary>
        public static int Read(Stream stream, out byte[] body)
        {
            byte[] head = new byte[8];
            stream.ReadExactly(head);
            body = new byte[BinaryPrimitives.ReadInt32LittleEndian(head) - 4];
            stream.ReadExactly(body);
            return BinaryPrimitives.ReadInt32LittleEndian(head.AsSpan(4));
        }

        public static T Body<T>(byte[] body)
        {
            return (T)new PbSerializer().Deserialize(new MemoryStream(body), null, typeof(T));
        }
    }
}
