using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Client;
using Acme.Protoes;

namespace Acme.Client
{
public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// Writes a CMD_Activity as field 1, varint-encoded, using the fixed protocol number for
		/// each member. Every value here must match the one in Read below, or a round trip gives a
		/// different member or throws. The FD_AC and FD_BK numbers of one command always differ by
		/// 5898240; for example 6301697 - 403457 = 5898240.
		/// </summary>
		private static void Write(CMD_Activity enm, ProtoWriter writer)
		{
			// The header goes out before the member is checked, so an unmapped member leaves a
			// header with no value in the output before the exception is thrown.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_Activity.FD_AC_ACT_COL_GETLIST)
			{
				ProtoWriter.WriteInt32(403457, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_COL_GETLIST)
			{
				ProtoWriter.WriteInt32(6301697, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_COL_MODIFY)
			{
				ProtoWriter.WriteInt32(403458, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_COL_MODIFY)
			{
				ProtoWriter.WriteInt32(6301698, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_COL_DELETE)
			{
				ProtoWriter.WriteInt32(403459, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_COL_DELETE)
			{
				ProtoWriter.WriteInt32(6301699, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_GETSTATUS)
			{
				ProtoWriter.WriteInt32(403460, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_GETSTATUS)
			{
				ProtoWriter.WriteInt32(6301700, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_OPEN)
			{
				ProtoWriter.WriteInt32(403462, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_OPEN)
			{
				ProtoWriter.WriteInt32(6301702, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_CLOSE)
			{
				ProtoWriter.WriteInt32(403464, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_CLOSE)
			{
				ProtoWriter.WriteInt32(6301704, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_STATUS)
			{
				ProtoWriter.WriteInt32(403465, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_STATUS)
			{
				ProtoWriter.WriteInt32(6301705, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_BATTLECG)
			{
				ProtoWriter.WriteInt32(403472, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLECG)
			{
				ProtoWriter.WriteInt32(6301712, writer);
				return;
			}
			// FD_BK_ACT_STARTBATTLE has no FD_AC partner here, so 403475 (6301715 - 5898240) is
			// not mapped and Read rejects it.
			if (enm == CMD_Activity.FD_BK_ACT_STARTBATTLE)
			{
				ProtoWriter.WriteInt32(6301715, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_BATTLEVS)
			{
				ProtoWriter.WriteInt32(403477, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLEVS)
			{
				ProtoWriter.WriteInt32(6301717, writer);
				return;
			}
			// This member carries the CMD_ prefix rather than FD_, and Read returns the same
			// member for 403478, so renaming it means changing both places.
			if (enm == CMD_Activity.CMD_AC_ACT_BATTLEMCF)
			{
				ProtoWriter.WriteInt32(403478, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLEMCF)
			{
				ProtoWriter.WriteInt32(6301718, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_BATTLEMPF)
			{
				ProtoWriter.WriteInt32(403479, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLEMPF)
			{
				ProtoWriter.WriteInt32(6301719, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_BATTLEMIF)
			{
				ProtoWriter.WriteInt32(403480, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLEMIF)
			{
				ProtoWriter.WriteInt32(6301720, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_BATTLEHUNGUP)
			{
				ProtoWriter.WriteInt32(403481, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLEHUNGUP)
			{
				ProtoWriter.WriteInt32(6301721, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_BATTLEOVER)
			{
				ProtoWriter.WriteInt32(403488, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLEOVER)
			{
				ProtoWriter.WriteInt32(6301728, writer);
				return;
			}
			if (enm == CMD_Activity.FD_AC_ACT_BATTLE)
			{
				ProtoWriter.WriteInt32(403489, writer);
				return;
			}
			if (enm == CMD_Activity.FD_BK_ACT_BATTLE)
			{
				ProtoWriter.WriteInt32(6301729, writer);
				return;
			}
			// Any member not matched above ends here, including values cast from plain ints.
			// Nothing is written after the header.
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Maps a wire number back to a CMD_Activity. The value argument is never read; the result
		/// depends only on the number from the stream. A number with no entry, including 0, is
		/// rejected rather than turned into a default member.
		/// </summary>
		private static CMD_Activity Read(CMD_Activity value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 403457)
			{
				return CMD_Activity.FD_AC_ACT_COL_GETLIST;
			}
			if (num == 6301697)
			{
				return CMD_Activity.FD_BK_ACT_COL_GETLIST;
			}
			if (num == 403458)
			{
				return CMD_Activity.FD_AC_ACT_COL_MODIFY;
			}
			if (num == 6301698)
			{
				return CMD_Activity.FD_BK_ACT_COL_MODIFY;
			}
			if (num == 403459)
			{
				return CMD_Activity.FD_AC_ACT_COL_DELETE;
			}
			if (num == 6301699)
			{
				return CMD_Activity.FD_BK_ACT_COL_DELETE;
			}
			if (num == 403460)
			{
				return CMD_Activity.FD_AC_ACT_GETSTATUS;
			}
			if (num == 6301700)
			{
				return CMD_Activity.FD_BK_ACT_GETSTATUS;
			}
			if (num == 403462)
			{
				return CMD_Activity.FD_AC_ACT_OPEN;
			}
			if (num == 6301702)
			{
				return CMD_Activity.FD_BK_ACT_OPEN;
			}
			if (num == 403464)
			{
				return CMD_Activity.FD_AC_ACT_CLOSE;
			}
			if (num == 6301704)
			{
				return CMD_Activity.FD_BK_ACT_CLOSE;
			}
			if (num == 403465)
			{
				return CMD_Activity.FD_AC_ACT_STATUS;
			}
			if (num == 6301705)
			{
				return CMD_Activity.FD_BK_ACT_STATUS;
			}
			if (num == 403472)
			{
				return CMD_Activity.FD_AC_ACT_BATTLECG;
			}
			if (num == 6301712)
			{
				return CMD_Activity.FD_BK_ACT_BATTLECG;
			}
			if (num == 6301715)
			{
				return CMD_Activity.FD_BK_ACT_STARTBATTLE;
			}
			if (num == 403477)
			{
				return CMD_Activity.FD_AC_ACT_BATTLEVS;
			}
			if (num == 6301717)
			{
				return CMD_Activity.FD_BK_ACT_BATTLEVS;
			}
			if (num == 403478)
			{
				return CMD_Activity.CMD_AC_ACT_BATTLEMCF;
			}
			if (num == 6301718)
			{
				return CMD_Activity.FD_BK_ACT_BATTLEMCF;
			}
			if (num == 403479)
			{
				return CMD_Activity.FD_AC_ACT_BATTLEMPF;
			}
			if (num == 6301719)
			{
				return CMD_Activity.FD_BK_ACT_BATTLEMPF;
			}
			if (num == 403480)
			{
				return CMD_Activity.FD_AC_ACT_BATTLEMIF;
			}
			if (num == 6301720)
			{
				return CMD_Activity.FD_BK_ACT_BATTLEMIF;
			}
			if (num == 403481)
			{
				return CMD_Activity.FD_AC_ACT_BATTLEHUNGUP;
			}
			if (num == 6301721)
			{
				return CMD_Activity.FD_BK_ACT_BATTLEHUNGUP;
			}
			if (num == 403488)
			{
				return CMD_Activity.FD_AC_ACT_BATTLEOVER;
			}
			if (num == 6301728)
			{
				return CMD_Activity.FD_BK_ACT_BATTLEOVER;
			}
			if (num == 403489)
			{
				return CMD_Activity.FD_AC_ACT_BATTLE;
			}
			if (num == 6301729)
			{
				return CMD_Activity.FD_BK_ACT_BATTLE;
			}
			source.ThrowEnumException(typeof(CMD_Activity), num);
			// ThrowEnumException throws, so this return only satisfies the compiler and never
			// yields default(CMD_Activity).
			return default(CMD_Activity);
		}
		
		/// <summary>
		/// Writes a CMD_Box as field 1. Its two numbers keep the same 5898240 gap: 6299922 - 401682
		/// = 5898240.
		/// </summary>
		private static void Write(CMD_Box enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_Box.FD_AC_BOX_GET)
			{
				ProtoWriter.WriteInt32(401682, writer);
				return;
			}
			if (enm == CMD_Box.FD_BK_BOX_GET)
			{
				ProtoWriter.WriteInt32(6299922, writer);
				return;
			}
			// Any member other than the two mapped above throws after the header has been written.
			ProtoWriter.ThrowEnumException(writer, enm);
		}

		/// <summary>
		/// Reads a CMD_Box. Only 401682 and 6299922 are accepted; every other number throws.
		/// </summary>
		private static CMD_Box Read(CMD_Box value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 401682)
			{
				return CMD_Box.FD_AC_BOX_GET;
			}
			if (num == 6299922)
			{
				return CMD_Box.FD_BK_BOX_GET;
			}
			source.ThrowEnumException(typeof(CMD_Box), num);
			return default(CMD_Box);
		}
		
		/// <summary>
		/// Writes a CMD_Carbon as field 1. Each AC/BK pair differs by 5898240; for example 6297601
		/// - 399361 = 5898240.
		/// </summary>
		private static void Write(CMD_Carbon enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_Carbon.FD_AC_CARBON_STATUS)
			{
				ProtoWriter.WriteInt32(399361, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_STATUS)
			{
				ProtoWriter.WriteInt32(6297601, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_AC_CARBON_GET)
			{
				ProtoWriter.WriteInt32(399362, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_GET)
			{
				ProtoWriter.WriteInt32(6297602, writer);
				return;
			}
			// FD_BK_CARBON_COMPOSE has no FD_AC partner, so 399363 is not a valid number for this
			// type.
			if (enm == CMD_Carbon.FD_BK_CARBON_COMPOSE)
			{
				ProtoWriter.WriteInt32(6297603, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_AC_CARBON_MAP)
			{
				ProtoWriter.WriteInt32(399365, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_MAP)
			{
				ProtoWriter.WriteInt32(6297605, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_AC_CARBON_ROAD)
			{
				ProtoWriter.WriteInt32(399366, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_ROAD)
			{
				ProtoWriter.WriteInt32(6297606, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_AC_CARBON_RAIDS)
			{
				ProtoWriter.WriteInt32(399367, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_RAIDS)
			{
				ProtoWriter.WriteInt32(6297607, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_AC_CARBON_FIGHT)
			{
				ProtoWriter.WriteInt32(399368, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_FIGHT)
			{
				ProtoWriter.WriteInt32(6297608, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_AC_CARBON_RESULT)
			{
				ProtoWriter.WriteInt32(399369, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_RESULT)
			{
				ProtoWriter.WriteInt32(6297609, writer);
				return;
			}
			// The CRIT pair jumps from 399369 to 399376, so the numbers cannot be derived from
			// member order. Each one must be kept exactly as listed.
			if (enm == CMD_Carbon.FD_AC_CARBON_CRIT)
			{
				ProtoWriter.WriteInt32(399376, writer);
				return;
			}
			if (enm == CMD_Carbon.FD_BK_CARBON_CRIT)
			{
				ProtoWriter.WriteInt32(6297616, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Reads a CMD_Carbon. The accepted numbers must stay identical to those written above.
		/// </summary>
		private static CMD_Carbon Read(CMD_Carbon value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 399361)
			{
				return CMD_Carbon.FD_AC_CARBON_STATUS;
			}
			if (num == 6297601)
			{
				return CMD_Carbon.FD_BK_CARBON_STATUS;
			}
			if (num == 399362)
			{
				return CMD_Carbon.FD_AC_CARBON_GET;
			}
			if (num == 6297602)
			{
				return CMD_Carbon.FD_BK_CARBON_GET;
			}
			if (num == 6297603)
			{
				return CMD_Carbon.FD_BK_CARBON_COMPOSE;
			}
			if (num == 399365)
			{
				return CMD_Carbon.FD_AC_CARBON_MAP;
			}
			if (num == 6297605)
			{
				return CMD_Carbon.FD_BK_CARBON_MAP;
			}
			if (num == 399366)
			{
				return CMD_Carbon.FD_AC_CARBON_ROAD;
			}
			if (num == 6297606)
			{
				return CMD_Carbon.FD_BK_CARBON_ROAD;
			}
			if (num == 399367)
			{
				return CMD_Carbon.FD_AC_CARBON_RAIDS;
			}
			if (num == 6297607)
			{
				return CMD_Carbon.FD_BK_CARBON_RAIDS;
			}
			if (num == 399368)
			{
				return CMD_Carbon.FD_AC_CARBON_FIGHT;
			}
			if (num == 6297608)
			{
				return CMD_Carbon.FD_BK_CARBON_FIGHT;
			}
			if (num == 399369)
			{
				return CMD_Carbon.FD_AC_CARBON_RESULT;
			}
			if (num == 6297609)
			{
				return CMD_Carbon.FD_BK_CARBON_RESULT;
			}
			if (num == 399376)
			{
				return CMD_Carbon.FD_AC_CARBON_CRIT;
			}
			if (num == 6297616)
			{
				return CMD_Carbon.FD_BK_CARBON_CRIT;
			}
			source.ThrowEnumException(typeof(CMD_Carbon), num);
			// Not reached, because the call above throws.
			return default(CMD_Carbon);
		}
		
		/// <summary>
		/// Writes a CMD_CG as field 1. Its numbers do not follow the AC/BK offset used by the other
		/// types.
		/// </summary>
		private static void Write(CMD_CG enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_CG.FD_DB_MSG)
			{
				ProtoWriter.WriteInt32(1048577, writer);
				return;
			}
			if (enm == CMD_CG.FD_GD_SYSMSG)
			{
				ProtoWriter.WriteInt32(1048578, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Reads a CMD_CG. Only 1048577 and 1048578 are accepted.
		/// </summary>
		private static CMD_CG Read(CMD_CG value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 1048577)
			{
				return CMD_CG.FD_DB_MSG;
			}
			if (num == 1048578)
			{
				return CMD_CG.FD_GD_SYSMSG;
			}
			source.ThrowEnumException(typeof(CMD_CG), num);
			return default(CMD_CG);
		}
		
		/// <summary>
		/// Writes a CMD_Character as field 1. Each AC/BK pair differs by 5898240; for example
		/// 6296321 - 398081 = 5898240.
		/// </summary>
		private static void Write(CMD_Character enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_Character.FD_AC_CHARA_BASIC)
			{
				ProtoWriter.WriteInt32(398081, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_BASIC)
			{
				ProtoWriter.WriteInt32(6296321, writer);
				return;
			}
			if (enm == CMD_Character.FD_AC_CHARA_INFO)
			{
				ProtoWriter.WriteInt32(398082, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_INFO)
			{
				ProtoWriter.WriteInt32(6296322, writer);
				return;
			}
			// FD_BK_CHARA_TITLE has no FD_AC partner, so 398083 is not mapped.
			if (enm == CMD_Character.FD_BK_CHARA_TITLE)
			{
				ProtoWriter.WriteInt32(6296323, writer);
				return;
			}
			if (enm == CMD_Character.FD_AC_CHARA_ATTRIBUTE)
			{
				ProtoWriter.WriteInt32(398084, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_ATTRIBUTE)
			{
				ProtoWriter.WriteInt32(6296324, writer);
				return;
			}
			if (enm == CMD_Character.FD_AC_CHARA_BUFFER)
			{
				ProtoWriter.WriteInt32(398085, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_BUFFER)
			{
				ProtoWriter.WriteInt32(6296325, writer);
				return;
			}
			if (enm == CMD_Character.FD_AC_CHARA_ACHIEVE)
			{
				ProtoWriter.WriteInt32(398086, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_ACHIEVE)
			{
				ProtoWriter.WriteInt32(6296326, writer);
				return;
			}
			if (enm == CMD_Character.FD_AC_CHARA_CREDIT)
			{
				ProtoWriter.WriteInt32(398087, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_CREDIT)
			{
				ProtoWriter.WriteInt32(6296327, writer);
				return;
			}
			// LOCAL and VIP jump from 398087 to 398097, so the numbers are not consecutive. New
			// members cannot be numbered by counting on from the last one.
			if (enm == CMD_Character.FD_AC_CHARA_LOCAL)
			{
				ProtoWriter.WriteInt32(398097, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_LOCAL)
			{
				ProtoWriter.WriteInt32(6296337, writer);
				return;
			}
			if (enm == CMD_Character.FD_AC_CHARA_VIP)
			{
				ProtoWriter.WriteInt32(398098, writer);
				return;
			}
			if (enm == CMD_Character.FD_BK_CHARA_VIP)
			{
				ProtoWriter.WriteInt32(6296338, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Reads a CMD_Character. Any number not listed, including the gaps between listed ones,
		/// throws.
		/// </summary>
		private static CMD_Character Read(CMD_Character value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 398081)
			{
				return CMD_Character.FD_AC_CHARA_BASIC;
			}
			if (num == 6296321)
			{
				return CMD_Character.FD_BK_CHARA_BASIC;
			}
			if (num == 398082)
			{
				return CMD_Character.FD_AC_CHARA_INFO;
			}
			if (num == 6296322)
			{
				return CMD_Character.FD_BK_CHARA_INFO;
			}
			if (num == 6296323)
			{
				return CMD_Character.FD_BK_CHARA_TITLE;
			}
			if (num == 398084)
			{
				return CMD_Character.FD_AC_CHARA_ATTRIBUTE;
			}
			if (num == 6296324)
			{
				return CMD_Character.FD_BK_CHARA_ATTRIBUTE;
			}
			if (num == 398085)
			{
				return CMD_Character.FD_AC_CHARA_BUFFER;
			}
			if (num == 6296325)
			{
				return CMD_Character.FD_BK_CHARA_BUFFER;
			}
			if (num == 398086)
			{
				return CMD_Character.FD_AC_CHARA_ACHIEVE;
			}
			if (num == 6296326)
			{
				return CMD_Character.FD_BK_CHARA_ACHIEVE;
			}
			if (num == 398087)
			{
				return CMD_Character.FD_AC_CHARA_CREDIT;
			}
			if (num == 6296327)
			{
				return CMD_Character.FD_BK_CHARA_CREDIT;
			}
			if (num == 398097)
			{
				return CMD_Character.FD_AC_CHARA_LOCAL;
			}
			if (num == 6296337)
			{
				return CMD_Character.FD_BK_CHARA_LOCAL;
			}
			if (num == 398098)
			{
				return CMD_Character.FD_AC_CHARA_VIP;
			}
			if (num == 6296338)
			{
				return CMD_Character.FD_BK_CHARA_VIP;
			}
			source.ThrowEnumException(typeof(CMD_Character), num);
			return default(CMD_Character);
		}
		
		/// <summary>
		/// Writes a CMD_CNS as field 1. These four numbers follow no shared offset, so each pair of
		/// Write and Read entries must be edited together.
		/// </summary>
		private static void Write(CMD_CNS enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_CNS.FD_CN_PING)
			{
				ProtoWriter.WriteInt32(6488065, writer);
				return;
			}
			if (enm == CMD_CNS.FD_NC_LOGIN)
			{
				ProtoWriter.WriteInt32(3145729, writer);
				return;
			}
			if (enm == CMD_CNS.FD_NC_ENTER)
			{
				ProtoWriter.WriteInt32(3538946, writer);
				return;
			}
			if (enm == CMD_CNS.FD_CN_SENDLOCATION)
			{
				ProtoWriter.WriteInt32(6488066, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Reads a CMD_CNS. The branches run in the same order as in Write, which keeps the two
		/// lists easy to compare. The result depends only on the number, not on that order.
		/// </summary>
		private static CMD_CNS Read(CMD_CNS value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 6488065)
			{
				return CMD_CNS.FD_CN_PING;
			}
			if (num == 3145729)
			{
				return CMD_CNS.FD_NC_LOGIN;
			}
			if (num == 3538946)
			{
				return CMD_CNS.FD_NC_ENTER;
			}
			if (num == 6488066)
			{
				return CMD_CNS.FD_CN_SENDLOCATION;
			}
			source.ThrowEnumException(typeof(CMD_CNS), num);
			return default(CMD_CNS);
		}
		
		/// <summary>
		/// Writes a CMD_EquipCard as field 1. Each AC/BK pair differs by 5898240; for example
		/// 6298113 - 399873 = 5898240.
		/// </summary>
		private static void Write(CMD_EquipCard enm, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (enm == CMD_EquipCard.FD_AC_EQUIPCARD_SYNC)
			{
				ProtoWriter.WriteInt32(399873, writer);
				return;
			}
			if (enm == CMD_EquipCard.FD_BK_EQUIPCARD_SYNC)
			{
				ProtoWriter.WriteInt32(6298113, writer);
				return;
			}
			// USE jumps from 399873 to 399876, so 399874 and 399875 are not valid for this type.
			if (enm == CMD_EquipCard.FD_AC_EQUIPCARD_USE)
			{
				ProtoWriter.WriteInt32(399876, writer);
				return;
			}
			if (enm == CMD_EquipCard.FD_BK_EQUIPCARD_USE)
			{
				ProtoWriter.WriteInt32(6298116, writer);
				return;
			}
			if (enm == CMD_EquipCard.FD_AC_EQUIPCARD_TAKE_OFF)
			{
				ProtoWriter.WriteInt32(399877, writer);
				return;
			}
			if (enm == CMD_EquipCard.FD_BK_EQUIPCARD_TAKE_OFF)
			{
				ProtoWriter.WriteInt32(6298117, writer);
				return;
			}
			if (enm == CMD_EquipCard.FD_AC_EQUIPCARD_COMPOSE)
			{
				ProtoWriter.WriteInt32(399878, writer);
				return;
			}
			if (enm == CMD_EquipCard.FD_BK_EQUIPCARD_COMPOSE)
			{
				ProtoWriter.WriteInt32(6298118, writer);
				return;
			}
			ProtoWriter.ThrowEnumException(writer, enm);
		}
		
		/// <summary>
		/// Reads a CMD_EquipCard. A member added to the enum needs an entry here and in Write, or
		/// it throws on one side.
		/// </summary>
		private static CMD_EquipCard Read(CMD_EquipCard value, ProtoReader source)
		{
			int num = source.ReadInt32();
			if (num == 399873)
			{
				return CMD_EquipCard.FD_AC_EQUIPCARD_SYNC;
			}
			if (num == 6298113)
			{
				return CMD_EquipCard.FD_BK_EQUIPCARD_SYNC;
			}
			if (num == 399876)
			{
				return CMD_EquipCard.FD_AC_EQUIPCARD_USE;
			}
			if (num == 6298116)
			{
				return CMD_EquipCard.FD_BK_EQUIPCARD_USE;
			}
			if (num == 399877)
			{
				return CMD_EquipCard.FD_AC_EQUIPCARD_TAKE_OFF;
			}
			if (num == 6298117)
			{
				return CMD_EquipCard.FD_BK_EQUIPCARD_TAKE_OFF;
			}
			if (num == 399878)
			{
				return CMD_EquipCard.FD_AC_EQUIPCARD_COMPOSE;
			}
			if (num == 6298118)
			{
				return CMD_EquipCard.FD_BK_EQUIPCARD_COMPOSE;
			}
			source.ThrowEnumException(typeof(CMD_EquipCard), num);
			return default(CMD_EquipCard);
		}
	}
}
