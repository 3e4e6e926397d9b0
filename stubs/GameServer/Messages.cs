// Stand-in for the game's servers: command names, message types and frames, through 002's CMD_*
// enums and the real PbSerializer.
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Acme.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProtoBuf;

namespace GameServer
{
    /// <summary>
    /// Maps a command value to its 002 enum member name CMD_&lt;Type&gt; and the message type
    /// Acme.Protoes.&lt;Type&gt;; builds messages from JSON fields and writes and reads frames:
    /// int32 length (4 + body length), int32 command value, both little-endian, then the body.
    /// </summary>
    internal static class Messages
    {
        /// <summary>A reply's command value is its request's plus this.</summary>
        public const int ReplyOffset = 0x5A0000;

        private static readonly Assembly sProtoes = typeof(Acme.Protoes.CMD_User).Assembly;
        private static readonly PbSerializer sSerializer = new PbSerializer();
        private static readonly Dictionary<int, string> sNames = new Dictionary<int, string>();
        private static readonly Dictionary<string, int> sValues = new Dictionary<string, int>();

        static Messages()
        {
            foreach (Type type in sProtoes.GetTypes())
            {
                if (!type.IsEnum || !type.Name.StartsWith("CMD_"))
                    continue;
                foreach (string name in Enum.GetNames(type))
                {
                    int value = (int)Convert.ToInt64(Enum.Parse(type, name));
                    sNames.TryAdd(value, name);
                    sValues.TryAdd(name, value);
                }
            }
        }

        /// <summary>The enum member name of a command value, or null.</summary>
        public static string NameOf(int cmd)
        {
            return sNames.TryGetValue(cmd, out string name) ? name : null;
        }

        /// <summary>The value of a command named with or without "CMD_".</summary>
        public static bool TryGetValue(string name, out int cmd)
        {
            return sValues.TryGetValue(name.StartsWith("CMD_") ? name : "CMD_" + name, out cmd);
        }

        /// <summary>The message type a command carries: CMD_X carries Acme.Protoes.X; null if 002 has none.</summary>
        public static Type TypeOf(string cmdName)
        {
            return cmdName != null && cmdName.StartsWith("CMD_") ? sProtoes.GetType("Acme.Protoes." + cmdName.Substring(4)) : null;
        }

        /// <summary>
        /// A new message with the given fields (Newtonsoft.Json populate: nested messages and lists
        /// work); required nested messages still missing get an empty instance, unless the fields
        /// give them as null (the serializer then leaves them out).
        /// </summary>
        public static object Create(Type type, JObject fields)
        {
            object msg = Activator.CreateInstance(type);
            if (fields != null)
            {
                using (JsonReader reader = fields.CreateReader())
                {
                    JsonSerializer.CreateDefault().Populate(reader, msg);
                }
            }
            FillRequired(msg, fields, 0);
            return msg;
        }

        private static void FillRequired(object msg, JObject fields, int depth)
        {
            if (depth > 8)
                return;
            foreach (PropertyInfo prop in msg.GetType().GetProperties())
            {
                var member = prop.GetCustomAttribute<ProtoMemberAttribute>();
                if (member == null || prop.GetIndexParameters().Length > 0)
                    continue;
                object value = prop.GetValue(msg);
                JToken given = fields?[prop.Name];
                if (value == null && member.IsRequired && prop.CanWrite && IsMessage(prop.PropertyType) && given?.Type != JTokenType.Null)
                {
                    value = Activator.CreateInstance(prop.PropertyType);
                    prop.SetValue(msg, value);
                }
                if (value != null && IsMessage(value.GetType()))
                {
                    FillRequired(value, given as JObject, depth + 1);
                }
                else if (value is IList list)
                {
                    foreach (object item in list)
                        if (item != null && IsMessage(item.GetType()))
                            FillRequired(item, null, depth + 1);
                }
            }
        }

        private static bool IsMessage(Type type)
        {
            return type.IsClass && type.IsDefined(typeof(ProtoContractAttribute), false);
        }

        public static object Read(Type type, byte[] body)
        {
            using (var stream = new MemoryStream(body))
            {
                return sSerializer.Deserialize(stream, null, type);
            }
        }

        public static byte[] Frame(int cmd, object msg)
        {
            var stream = new MemoryStream();
            stream.Write(new byte[8], 0, 8);
            sSerializer.Serialize(stream, msg);
            byte[] frame = stream.ToArray();
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(0), frame.Length - 4);
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(4), cmd);
            return frame;
        }
    }
}
