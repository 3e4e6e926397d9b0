/*
 * Converts several command enums to and from the protobuf wire format for this type model. Each
 * Write method emits field 1 with a varint header, then writes the enum's integer value if it is
 * one of the listed members; otherwise it reports an enum error through ProtoWriter. Each Read
 * method takes the next int32 from the reader and casts it back to the enum only when it matches a
 * listed member; any other number goes to the reader's ThrowEnumException. For CMD_Friend,
 * CMD_GMatch and CMD_GNianShou, Read and Write accept the same values, so a value written here
 * reads back unchanged. The methods are static, share no state and need no call order.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a CMD_Fight from the reader's current varint field. The result depends only on
        /// the number read, not on the value passed in.
        /// </summary>
        private static Acme.Protoes.CMD_Fight Read(Acme.Protoes.CMD_Fight value, ProtoReader source)
        {
            // This consumes the field's payload, so the reader moves past it whether or not the
            // number turns out to be valid.
            int num = source.ReadInt32();

            // C# forbids duplicate case labels, so each accepted number appears once. The order of
            // the labels has no effect on which numbers are accepted.
            switch (num)
            {
                case 9449985:
                case 9449986:
                case 9449987:
                case 9449988:
                case 9449989:
                case 9449990:
                case 9449991:
                case 9449992:
                case 9449993:
                case 9449994:
                case 9449995:
                case 602636:
                case 9449997:
                case 602638:
                case 9449998:
                case 9450001:
                case 602642:
                case 9450003:
                case 602644:
                case 602645:
                case 9450006:
                case 602647:
                case 9450008:
                case 9450014:
                case 602649:
                case 9450010:
                case 602651:
                case 9450012:
                case 602653:
                case 9450017:
                case 9450018:
                case 9450019:
                case 9450020:
                case 602661:
                case 9450022:
                case 602663:
                case 9450024:
                case 9450025:
                case 9450026:
                case 602667:
                case 9450028:
                case 9450029:
                case 9450033:
                case 602674:
                case 9450035:
                case 9450036:
                case 9450037:
                case 9450038:
                case 602679:
                case 9450040:
                case 9450041:
                case 602682:
                case 9450042:
                case 9450043:
                case 602684:
                case 9450045:
                case 9450049:
                case 9450050:
                case 9450051:
                case 9450054:
                case 9450055:
                case 602696:
                case 9450057:
                case 9450058:
                case 602699:
                case 9450060:
                case 9450061:
                case 602705:
                case 9450066:
                case 602707:
                case 9450068:
                case 9450069:
                case 602710:
                case 9450071:
                case 9450072:
                case 9450073:
                case 9450074:
                case 9450075:
                case 602721:
                case 9450081:
                case 602722:
                case 9450082:
                case 602723:
                case 9450083:
                case 602724:
                case 9450084:
                case 602731:
                case 9450091:
                case 9450085:
                case 9450086:
                case 602727:
                case 9450087:
                case 602728:
                case 9450088:
                case 602729:
                case 9450089:
                case 602736:
                case 9450096:
                case 602737:
                case 9450097:
                case 9450098:
                case 602739:
                case 9450099:
                case 602740:
                case 9450100:
                case 9450101:
                case 602742:
                case 9450102:
                case 9450103:
                case 602744:
                case 9450104:
                case 9450105:
                case 602752:
                case 9450112:
                case 602754:
                case 9450114:
                case 602755:
                case 9450115:
                case 602756:
                case 9450116:
                case 602757:
                case 9450117:
                case 602758:
                case 9450119:
                case 9450090:
                case 602849:
                case 602851:
                    // A matching number is cast directly, because each enum member's underlying
                    // value is the same integer that travels on the wire. For example, 602636 read
                    // from the stream comes back as the member whose value is 602636.
                    return (Acme.Protoes.CMD_Fight) num;
                default:
                    // Any number outside the list, such as 0 or a negative value, is rejected here
                    // instead of being cast into an undefined enum value.
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_Fight), num);
                    // The compiler cannot tell that the call above never returns, so this return
                    // is needed for every path to yield a value.
                    return default(Acme.Protoes.CMD_Fight);
            }
        }

        /// <summary>
        /// Encodes a CMD_Friend as field 1, varint. It mirrors the CMD_Friend Read below, and both
        /// accept the same set of numbers.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_Friend value, ProtoWriter dest)
        {
            // The header is written before the value is checked. As a result, a rejected value
            // throws after this header has already gone into dest.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The switch works on the underlying int, so the check is against numbers, not member
            // names. Any integer cast to the enum is tested in the same way.
            switch ((int) value)
            {
                case 403201:
                case 6301441:
                case 403202:
                case 6301442:
                case 403203:
                case 6301443:
                case 403204:
                case 6301444:
                case 403205:
                case 6301445:
                case 403217:
                case 6301457:
                case 403218:
                case 6301458:
                case 6301459:
                case 403220:
                case 6301460:
                case 6301461:
                case 403222:
                case 6301462:
                case 403249:
                case 6301489:
                case 6301490:
                case 403251:
                case 6301491:
                case 403252:
                case 6301492:
                case 6301493:
                case 403254:
                case 6301494:
                    // WriteInt32 emits the number as a varint, which is the payload that the
                    // header above declares.
                    ProtoWriter.WriteInt32((int) value, dest);
                    break;
                default:
                    // An out-of-range value raises an error through ProtoWriter instead of putting
                    // a number on the wire that the matching Read would refuse.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Decodes a CMD_Friend and accepts exactly the numbers that the CMD_Friend Write emits.
        /// </summary>
        private static Acme.Protoes.CMD_Friend Read(Acme.Protoes.CMD_Friend value, ProtoReader source)
        {
            // This reads the raw varint payload of the current field.
            int num = source.ReadInt32();

            switch (num)
            {
                case 403201:
                case 6301441:
                case 403202:
                case 6301442:
                case 403203:
                case 6301443:
                case 403204:
                case 6301444:
                case 403205:
                case 6301445:
                case 403217:
                case 6301457:
                case 403218:
                case 6301458:
                case 6301459:
                case 403220:
                case 6301460:
                case 6301461:
                case 403222:
                case 6301462:
                case 403249:
                case 6301489:
                case 6301490:
                case 403251:
                case 6301491:
                case 403252:
                case 6301492:
                case 6301493:
                case 403254:
                case 6301494:
                    // A number the writer accepted, for example 6301441, comes back as the same
                    // enum member.
                    return (Acme.Protoes.CMD_Friend) num;
                default:
                    // Numbers outside the list, such as 403206, which falls between listed values,
                    // are reported here.
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_Friend), num);
                    return default(Acme.Protoes.CMD_Friend);
            }
        }

        /// <summary>
        /// Encodes a CMD_GMatch as field 1, varint, using the same header-then-validate order as
        /// the other Write methods.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_GMatch value, ProtoWriter dest)
        {
            // The field number and wire type must match what the CMD_GMatch reader expects when it
            // reads the value back.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch ((int) value)
            {
                case 406529:
                case 6304769:
                case 406530:
                case 6304770:
                case 406545:
                case 6304785:
                case 406546:
                case 6304786:
                case 6304787:
                case 406548:
                case 6304788:
                case 406549:
                case 6304789:
                case 406550:
                case 6304790:
                    // Only the fifteen listed values reach the writer. Any other value ends in the
                    // default branch.
                    ProtoWriter.WriteInt32((int) value, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Decodes a CMD_GMatch and accepts the same fifteen numbers that its Write accepts.
        /// </summary>
        private static Acme.Protoes.CMD_GMatch Read(Acme.Protoes.CMD_GMatch value, ProtoReader source)
        {
            int num = source.ReadInt32();

            switch (num)
            {
                case 406529:
                case 6304769:
                case 406530:
                case 6304770:
                case 406545:
                case 6304785:
                case 406546:
                case 6304786:
                case 6304787:
                case 406548:
                case 6304788:
                case 406549:
                case 6304789:
                case 406550:
                case 6304790:
                    // A valid number is cast straight back to the enum member with the same value.
                    return (Acme.Protoes.CMD_GMatch) num;
                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_GMatch), num);
                    return default(Acme.Protoes.CMD_GMatch);
            }
        }

        /// <summary>
        /// Encodes a CMD_GNianShou, an enum for which this code accepts only two values.
        /// </summary>
        private static void Write(Acme.Protoes.CMD_GNianShou value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch ((int) value)
            {
                // 407297 and 6305537 are the only values written. Any other value, including 0,
                // goes to the default branch and throws.
                case 407297:
                case 6305537:
                    ProtoWriter.WriteInt32((int) value, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Decodes a CMD_GNianShou and accepts only the two numbers that its Write emits.
        /// </summary>
        private static Acme.Protoes.CMD_GNianShou Read(Acme.Protoes.CMD_GNianShou value, ProtoReader source)
        {
            int num = source.ReadInt32();

            switch (num)
            {
                case 407297:
                case 6305537:
                    // For example, reading 407297 returns that member, while reading 407298 falls
                    // through to the exception.
                    return (Acme.Protoes.CMD_GNianShou) num;
                default:
                    source.ThrowEnumException(typeof(Acme.Protoes.CMD_GNianShou), num);
                    // This is needed for the same reason as in the other Read methods: the
                    // compiler requires a return on this path even though the call above throws.
                    return default(Acme.Protoes.CMD_GNianShou);
            }
        }
    }
}
