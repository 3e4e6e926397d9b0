/*
 * Turns a loosely typed read call into a strongly typed one for a series of types in Acme.Protoes.
 * Each internal static method takes the current value as object along with a ProtoReader. It
 * converts that object to its own fixed target type T, or uses default(T) when the object is null,
 * and passes both to the PbSerializer.Read overload that overload resolution picks for T. That
 * call's result comes back as object, boxed when T is a value type. The methods share no state and
 * need no particular call order, and the reader is passed through as is, so its position and
 * lifetime stay with the caller.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Reads an AILevel. A non-null value is cast to AILevel, a null one becomes
        /// default(AILevel), and either one goes to the AILevel overload of Read.
        /// </summary>
        internal static object _2(object value, global::ProtoBuf.ProtoReader reader)
        {
            // If the target is a value type, unboxing a null object would throw
            // NullReferenceException, so this test is what lets a caller with no prior value still
            // get a read.
            if (value != null)
            {
                // The cast throws InvalidCastException when value holds an incompatible type, and
                // in that case Read is never reached.
                return PbSerializer.Read((global::Acme.Protoes.AILevel)value, reader);
            }
            else
            {
                // For an enum, default(T) is the zero value, whether or not any named member
                // equals zero.
                return PbSerializer.Read(default(global::Acme.Protoes.AILevel), reader);
            }
        }

        /// <summary>
        /// Same shape for Carbon_CarbonStatus. The value returned by its Read overload becomes this
        /// method's result.
        /// </summary>
        internal static object _4(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Carbon_CarbonStatus)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Carbon_CarbonStatus), reader);
            }
        }

        /// <summary>
        /// Counterpart for CMD_Activity. The static type of the argument, not value's runtime type,
        /// decides which Read overload runs, so the body names its own type in both branches.
        /// </summary>
        internal static object _49(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Activity)value, reader);
            }
            else
            {
                // Both branches must use the same type, or a null input would be sent to a
                // different Read overload than a non-null one.
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Activity), reader);
            }
        }

        /// <summary>
        /// CMD_Box version. A null value becomes Read(default(CMD_Box), reader) instead of failing
        /// on the cast.
        /// </summary>
        internal static object _50(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Box)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Box), reader);
            }
        }

        /// <summary>
        /// CMD_Carbon version: cast or default, then the typed Read.
        /// </summary>
        internal static object _51(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Carbon)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Carbon), reader);
            }
        }

        /// <summary>
        /// CMD_CG version. The reader is handed on unchanged, so how far it advances is left to
        /// Read.
        /// </summary>
        internal static object _52(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_CG)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_CG), reader);
            }
        }

        /// <summary>
        /// CMD_Character version of the same pattern.
        /// </summary>
        internal static object _53(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Character)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Character), reader);
            }
        }

        /// <summary>
        /// CMD_CNS version. Passing a value of any other type throws on the cast before any reading
        /// happens.
        /// </summary>
        internal static object _54(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_CNS)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_CNS), reader);
            }
        }

        /// <summary>
        /// CMD_EquipCard version: unbox or default, then delegate.
        /// </summary>
        internal static object _55(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_EquipCard)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_EquipCard), reader);
            }
        }

        /// <summary>
        /// CMD_Fight version. The boxed result of Read is returned without further checks.
        /// </summary>
        internal static object _56(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Fight)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Fight), reader);
            }
        }

        /// <summary>
        /// CMD_Friend version of the cast-or-default pattern.
        /// </summary>
        internal static object _57(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Friend)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Friend), reader);
            }
        }

        /// <summary>
        /// CMD_GMatch version. The null branch supplies the type's default so the typed overload
        /// always gets an argument of its own type.
        /// </summary>
        internal static object _58(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_GMatch)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_GMatch), reader);
            }
        }

        /// <summary>
        /// CMD_GNianShou version. The name is used as it stands in the target type.
        /// </summary>
        internal static object _59(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_GNianShou)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_GNianShou), reader);
            }
        }

        /// <summary>
        /// CMD_Hometown version: cast or default, then Read.
        /// </summary>
        internal static object _60(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Hometown)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Hometown), reader);
            }
        }

        /// <summary>
        /// CMD_InvitePlayer version of the pattern.
        /// </summary>
        internal static object _61(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_InvitePlayer)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_InvitePlayer), reader);
            }
        }

        /// <summary>
        /// CMD_Item version. As with the others, it has no state and can be called from any caller
        /// that holds a reader.
        /// </summary>
        internal static object _62(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Item)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Item), reader);
            }
        }

        /// <summary>
        /// CMD_JuBaoPen version: unbox or default, then delegate.
        /// </summary>
        internal static object _63(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_JuBaoPen)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_JuBaoPen), reader);
            }
        }

        /// <summary>
        /// CMD_LingHunStore version of the same pattern.
        /// </summary>
        internal static object _64(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_LingHunStore)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_LingHunStore), reader);
            }
        }

        /// <summary>
        /// CMD_Lobby version. Example: a null value gives Read(default(CMD_Lobby), reader), and if
        /// CMD_Lobby is an enum, that argument is its zero value.
        /// </summary>
        internal static object _65(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Lobby)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Lobby), reader);
            }
        }

        /// <summary>
        /// CMD_Mail version: cast or default, then the typed Read.
        /// </summary>
        internal static object _66(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Mail)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Mail), reader);
            }
        }

        /// <summary>
        /// CMD_Misc version of the pattern.
        /// </summary>
        internal static object _67(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Misc)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Misc), reader);
            }
        }

        /// <summary>
        /// CMD_PGroup version. The argument's static type picks the overload, so the cast is
        /// required and not just cosmetic.
        /// </summary>
        internal static object _68(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_PGroup)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_PGroup), reader);
            }
        }

        /// <summary>
        /// CMD_Player version: unbox or default, then delegate.
        /// </summary>
        internal static object _69(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Player)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Player), reader);
            }
        }

        /// <summary>
        /// CMD_Rank version of the same pattern.
        /// </summary>
        internal static object _70(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Rank)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Rank), reader);
            }
        }

        /// <summary>
        /// CMD_RemoteStorage version. Read's result is passed straight back as object.
        /// </summary>
        internal static object _71(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_RemoteStorage)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_RemoteStorage), reader);
            }
        }

        /// <summary>
        /// CMD_ShortMsg version: cast or default, then Read.
        /// </summary>
        internal static object _72(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_ShortMsg)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_ShortMsg), reader);
            }
        }

        /// <summary>
        /// CMD_Store version of the pattern.
        /// </summary>
        internal static object _73(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Store)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Store), reader);
            }
        }

        /// <summary>
        /// CMD_TimeRef version. A null input reads from default(CMD_TimeRef).
        /// </summary>
        internal static object _74(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_TimeRef)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_TimeRef), reader);
            }
        }

        /// <summary>
        /// CMD_User version: unbox or default, then delegate.
        /// </summary>
        internal static object _75(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_User)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_User), reader);
            }
        }

        /// <summary>
        /// CMD_Vip version of the same pattern.
        /// </summary>
        internal static object _76(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.CMD_Vip)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.CMD_Vip), reader);
            }
        }

        /// <summary>
        /// Handles a type nested inside FC_Fight_GainCards. The fully qualified nested name has to
        /// appear in both the cast and the default so the nested type's Read overload is the one
        /// chosen.
        /// </summary>
        internal static object _312(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.FC_Fight_GainCards.Fight_SourceType), reader);
            }
        }

        /// <summary>
        /// Nested type version for FC_Fight_HpChanged.Fight_HpChangedReason, following the same
        /// cast-or-default path.
        /// </summary>
        internal static object _320(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.FC_Fight_HpChanged.Fight_HpChangedReason), reader);
            }
        }

        /// <summary>
        /// Fight_PayReason version: cast or default, then the typed Read.
        /// </summary>
        internal static object _355(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Fight_PayReason)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Fight_PayReason), reader);
            }
        }

        /// <summary>
        /// Fight_RoomType version of the pattern.
        /// </summary>
        internal static object _358(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Fight_RoomType)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Fight_RoomType), reader);
            }
        }

        /// <summary>
        /// Fight_SeaterLineState version. An incompatible boxed value throws InvalidCastException
        /// here.
        /// </summary>
        internal static object _360(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Fight_SeaterLineState)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Fight_SeaterLineState), reader);
            }
        }

        /// <summary>
        /// Friend_FriendGroup version: unbox or default, then delegate.
        /// </summary>
        internal static object _367(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Friend_FriendGroup)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Friend_FriendGroup), reader);
            }
        }

        /// <summary>
        /// GMatch_MachStatus version. The type name is used as it stands.
        /// </summary>
        internal static object _377(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.GMatch_MachStatus)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.GMatch_MachStatus), reader);
            }
        }

        /// <summary>
        /// Nested type version for Lobby_FSeatStast.BasicAnaKey. The enclosing type is named as it
        /// stands, and both branches use the full path.
        /// </summary>
        internal static object _401(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Lobby_FSeatStast.BasicAnaKey), reader);
            }
        }

        /// <summary>
        /// Lobby_LobbyPattern version of the same pattern.
        /// </summary>
        internal static object _403(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Lobby_LobbyPattern)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Lobby_LobbyPattern), reader);
            }
        }

        /// <summary>
        /// Mail_MailStatus version: cast or default, then Read.
        /// </summary>
        internal static object _409(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Mail_MailStatus)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Mail_MailStatus), reader);
            }
        }

        /// <summary>
        /// Mail_MailType version. It sits next to the Mail_MailStatus reader, but the two share
        /// nothing.
        /// </summary>
        internal static object _410(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Mail_MailType)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Mail_MailType), reader);
            }
        }

        /// <summary>
        /// Misc_ExtElemKey version of the pattern.
        /// </summary>
        internal static object _411(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.Misc_ExtElemKey)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.Misc_ExtElemKey), reader);
            }
        }

        /// <summary>
        /// PlayerStatus version: unbox or default, then delegate to its Read overload.
        /// </summary>
        internal static object _419(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.PlayerStatus)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.PlayerStatus), reader);
            }
        }

        /// <summary>
        /// ShortMsg_Channel version, the last reader in this part: cast or default, then the typed
        /// Read.
        /// </summary>
        internal static object _626(object value, global::ProtoBuf.ProtoReader reader)
        {
            if (value != null)
            {
                return PbSerializer.Read((global::Acme.Protoes.ShortMsg_Channel)value, reader);
            }
            else
            {
                return PbSerializer.Read(default(global::Acme.Protoes.ShortMsg_Channel), reader);
            }
        }

        /// <summary>
        /// Public parameterless constructor with an empty body. Only the TypeModel base constructor
        /// runs, and the static readers above need no instance at all.
        /// </summary>
        public PbSerializer()
        {
        }

    }
}
