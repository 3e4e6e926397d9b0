/*
 * Writes one CMD_Fight enum value into a protobuf stream through protobuf-net's ProtoWriter, as
 * one part of a partial TypeModel class. Write first sets field 1 with the varint wire type. It
 * then walks a fixed if/else chain of the 127 integers it accepts. Each branch writes back exactly
 * the integer it matched, so the chain acts as a membership test, not a mapping. Any other integer
 * reaches ThrowEnumException and nothing is written for the value. The method keeps no state of
 * its own; only the caller's writer carries over between calls.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using global::Acme.Protoes;

namespace Acme.Client
{
	public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// The enum is compared after a cast to int, so its underlying numbers decide the outcome,
		/// not member names. Accepted values fall in two bands, 602636 to 602851 and 9449985 to
		/// 9450119, with gaps inside both bands.
		/// </summary>
		private static void Write(Acme.Protoes.CMD_Fight value, ProtoBuf.ProtoWriter writer)
		{
			// Under protobuf's tag rule (field << 3) | wire type, this is 1 << 3 | 0 = 8, a
			// one-byte tag. The header has to come before WriteInt32, because the writer uses the
			// wire type set here to choose how the value is encoded. It is also set before the
			// value is checked, so the exception path at the end is reached after this call.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Branches are tested from the top and stop at the first match. A value costs up to
			// 127 comparisons, and an unknown value costs all 127 before it throws. The order is
			// not numeric, and values from the two bands are mixed together.
			if((int)value == 9449985)
			{
				// As a varint this takes 4 bytes, since 9449985 lies between 2^21 and 2^28 and
				// each byte carries 7 bits. With the tag byte, the field is 5 bytes in all.
				ProtoWriter.WriteInt32(9449985, writer);
			}
			else if((int)value == 9449986)
			{
				ProtoWriter.WriteInt32(9449986, writer);
			}
			else if((int)value == 9449987)
			{
				ProtoWriter.WriteInt32(9449987, writer);
			}
			else if((int)value == 9449988)
			{
				ProtoWriter.WriteInt32(9449988, writer);
			}
			else if((int)value == 9449989)
			{
				ProtoWriter.WriteInt32(9449989, writer);
			}
			else if((int)value == 9449990)
			{
				ProtoWriter.WriteInt32(9449990, writer);
			}
			else if((int)value == 9449991)
			{
				ProtoWriter.WriteInt32(9449991, writer);
			}
			else if((int)value == 9449992)
			{
				ProtoWriter.WriteInt32(9449992, writer);
			}
			else if((int)value == 9449993)
			{
				ProtoWriter.WriteInt32(9449993, writer);
			}
			else if((int)value == 9449994)
			{
				ProtoWriter.WriteInt32(9449994, writer);
			}
			else if((int)value == 9449995)
			{
				ProtoWriter.WriteInt32(9449995, writer);
			}
			else if((int)value == 602636)
			{
				// This first value from the lower band sits between 9449995 and 9449997. It needs
				// 3 varint bytes, since 602636 lies between 2^14 and 2^21.
				ProtoWriter.WriteInt32(602636, writer);
			}
			else if((int)value == 9449997)
			{
				// 9449996 has no branch, so it falls through to ThrowEnumException even though its
				// neighbours are accepted. Likewise, 9449999 and 9450000 are skipped before
				// 9450001.
				ProtoWriter.WriteInt32(9449997, writer);
			}
			else if((int)value == 602638)
			{
				ProtoWriter.WriteInt32(602638, writer);
			}
			else if((int)value == 9449998)
			{
				ProtoWriter.WriteInt32(9449998, writer);
			}
			else if((int)value == 9450001)
			{
				ProtoWriter.WriteInt32(9450001, writer);
			}
			else if((int)value == 602642)
			{
				ProtoWriter.WriteInt32(602642, writer);
			}
			else if((int)value == 9450003)
			{
				ProtoWriter.WriteInt32(9450003, writer);
			}
			else if((int)value == 602644)
			{
				ProtoWriter.WriteInt32(602644, writer);
			}
			else if((int)value == 602645)
			{
				ProtoWriter.WriteInt32(602645, writer);
			}
			else if((int)value == 9450006)
			{
				ProtoWriter.WriteInt32(9450006, writer);
			}
			else if((int)value == 602647)
			{
				ProtoWriter.WriteInt32(602647, writer);
			}
			else if((int)value == 9450008)
			{
				ProtoWriter.WriteInt32(9450008, writer);
			}
			else if((int)value == 9450014)
			{
				// 9450014 is tested ahead of 9450010 and 9450012. Moving a branch does not change
				// the output, since each branch writes the value it tested. Removing a branch
				// makes that value throw.
				ProtoWriter.WriteInt32(9450014, writer);
			}
			else if((int)value == 602649)
			{
				ProtoWriter.WriteInt32(602649, writer);
			}
			else if((int)value == 9450010)
			{
				ProtoWriter.WriteInt32(9450010, writer);
			}
			else if((int)value == 602651)
			{
				ProtoWriter.WriteInt32(602651, writer);
			}
			else if((int)value == 9450012)
			{
				ProtoWriter.WriteInt32(9450012, writer);
			}
			else if((int)value == 602653)
			{
				ProtoWriter.WriteInt32(602653, writer);
			}
			else if((int)value == 9450017)
			{
				ProtoWriter.WriteInt32(9450017, writer);
			}
			else if((int)value == 9450018)
			{
				ProtoWriter.WriteInt32(9450018, writer);
			}
			else if((int)value == 9450019)
			{
				ProtoWriter.WriteInt32(9450019, writer);
			}
			else if((int)value == 9450020)
			{
				ProtoWriter.WriteInt32(9450020, writer);
			}
			else if((int)value == 602661)
			{
				ProtoWriter.WriteInt32(602661, writer);
			}
			else if((int)value == 9450022)
			{
				ProtoWriter.WriteInt32(9450022, writer);
			}
			else if((int)value == 602663)
			{
				ProtoWriter.WriteInt32(602663, writer);
			}
			else if((int)value == 9450024)
			{
				ProtoWriter.WriteInt32(9450024, writer);
			}
			else if((int)value == 9450025)
			{
				ProtoWriter.WriteInt32(9450025, writer);
			}
			else if((int)value == 9450026)
			{
				ProtoWriter.WriteInt32(9450026, writer);
			}
			else if((int)value == 602667)
			{
				ProtoWriter.WriteInt32(602667, writer);
			}
			else if((int)value == 9450028)
			{
				ProtoWriter.WriteInt32(9450028, writer);
			}
			else if((int)value == 9450029)
			{
				ProtoWriter.WriteInt32(9450029, writer);
			}
			else if((int)value == 9450033)
			{
				ProtoWriter.WriteInt32(9450033, writer);
			}
			else if((int)value == 602674)
			{
				ProtoWriter.WriteInt32(602674, writer);
			}
			else if((int)value == 9450035)
			{
				ProtoWriter.WriteInt32(9450035, writer);
			}
			else if((int)value == 9450036)
			{
				ProtoWriter.WriteInt32(9450036, writer);
			}
			else if((int)value == 9450037)
			{
				ProtoWriter.WriteInt32(9450037, writer);
			}
			else if((int)value == 9450038)
			{
				ProtoWriter.WriteInt32(9450038, writer);
			}
			else if((int)value == 602679)
			{
				ProtoWriter.WriteInt32(602679, writer);
			}
			else if((int)value == 9450040)
			{
				ProtoWriter.WriteInt32(9450040, writer);
			}
			else if((int)value == 9450041)
			{
				ProtoWriter.WriteInt32(9450041, writer);
			}
			else if((int)value == 602682)
			{
				ProtoWriter.WriteInt32(602682, writer);
			}
			else if((int)value == 9450042)
			{
				ProtoWriter.WriteInt32(9450042, writer);
			}
			else if((int)value == 9450043)
			{
				ProtoWriter.WriteInt32(9450043, writer);
			}
			else if((int)value == 602684)
			{
				ProtoWriter.WriteInt32(602684, writer);
			}
			else if((int)value == 9450045)
			{
				ProtoWriter.WriteInt32(9450045, writer);
			}
			else if((int)value == 9450049)
			{
				ProtoWriter.WriteInt32(9450049, writer);
			}
			else if((int)value == 9450050)
			{
				ProtoWriter.WriteInt32(9450050, writer);
			}
			else if((int)value == 9450051)
			{
				ProtoWriter.WriteInt32(9450051, writer);
			}
			else if((int)value == 9450054)
			{
				ProtoWriter.WriteInt32(9450054, writer);
			}
			else if((int)value == 9450055)
			{
				ProtoWriter.WriteInt32(9450055, writer);
			}
			else if((int)value == 602696)
			{
				ProtoWriter.WriteInt32(602696, writer);
			}
			else if((int)value == 9450057)
			{
				ProtoWriter.WriteInt32(9450057, writer);
			}
			else if((int)value == 9450058)
			{
				ProtoWriter.WriteInt32(9450058, writer);
			}
			else if((int)value == 602699)
			{
				ProtoWriter.WriteInt32(602699, writer);
			}
			else if((int)value == 9450060)
			{
				ProtoWriter.WriteInt32(9450060, writer);
			}
			else if((int)value == 9450061)
			{
				ProtoWriter.WriteInt32(9450061, writer);
			}
			else if((int)value == 602705)
			{
				ProtoWriter.WriteInt32(602705, writer);
			}
			else if((int)value == 9450066)
			{
				ProtoWriter.WriteInt32(9450066, writer);
			}
			else if((int)value == 602707)
			{
				ProtoWriter.WriteInt32(602707, writer);
			}
			else if((int)value == 9450068)
			{
				ProtoWriter.WriteInt32(9450068, writer);
			}
			else if((int)value == 9450069)
			{
				ProtoWriter.WriteInt32(9450069, writer);
			}
			else if((int)value == 602710)
			{
				ProtoWriter.WriteInt32(602710, writer);
			}
			else if((int)value == 9450071)
			{
				ProtoWriter.WriteInt32(9450071, writer);
			}
			else if((int)value == 9450072)
			{
				ProtoWriter.WriteInt32(9450072, writer);
			}
			else if((int)value == 9450073)
			{
				ProtoWriter.WriteInt32(9450073, writer);
			}
			else if((int)value == 9450074)
			{
				ProtoWriter.WriteInt32(9450074, writer);
			}
			else if((int)value == 9450075)
			{
				ProtoWriter.WriteInt32(9450075, writer);
			}
			else if((int)value == 602721)
			{
				ProtoWriter.WriteInt32(602721, writer);
			}
			else if((int)value == 9450081)
			{
				// Values from the two bands alternate from here on, such as 602721 next to
				// 9450081. Each comparison is still an exact match on the whole integer.
				ProtoWriter.WriteInt32(9450081, writer);
			}
			else if((int)value == 602722)
			{
				ProtoWriter.WriteInt32(602722, writer);
			}
			else if((int)value == 9450082)
			{
				ProtoWriter.WriteInt32(9450082, writer);
			}
			else if((int)value == 602723)
			{
				ProtoWriter.WriteInt32(602723, writer);
			}
			else if((int)value == 9450083)
			{
				ProtoWriter.WriteInt32(9450083, writer);
			}
			else if((int)value == 602724)
			{
				ProtoWriter.WriteInt32(602724, writer);
			}
			else if((int)value == 9450084)
			{
				ProtoWriter.WriteInt32(9450084, writer);
			}
			else if((int)value == 602731)
			{
				ProtoWriter.WriteInt32(602731, writer);
			}
			else if((int)value == 9450091)
			{
				// 9450091 is checked before 9450085 through 9450089. Inserting a new accepted
				// value anywhere in the chain works, as long as its branch writes the same integer
				// it compares.
				ProtoWriter.WriteInt32(9450091, writer);
			}
			else if((int)value == 9450085)
			{
				ProtoWriter.WriteInt32(9450085, writer);
			}
			else if((int)value == 9450086)
			{
				ProtoWriter.WriteInt32(9450086, writer);
			}
			else if((int)value == 602727)
			{
				ProtoWriter.WriteInt32(602727, writer);
			}
			else if((int)value == 9450087)
			{
				ProtoWriter.WriteInt32(9450087, writer);
			}
			else if((int)value == 602728)
			{
				ProtoWriter.WriteInt32(602728, writer);
			}
			else if((int)value == 9450088)
			{
				ProtoWriter.WriteInt32(9450088, writer);
			}
			else if((int)value == 602729)
			{
				ProtoWriter.WriteInt32(602729, writer);
			}
			else if((int)value == 9450089)
			{
				ProtoWriter.WriteInt32(9450089, writer);
			}
			else if((int)value == 602736)
			{
				ProtoWriter.WriteInt32(602736, writer);
			}
			else if((int)value == 9450096)
			{
				ProtoWriter.WriteInt32(9450096, writer);
			}
			else if((int)value == 602737)
			{
				ProtoWriter.WriteInt32(602737, writer);
			}
			else if((int)value == 9450097)
			{
				ProtoWriter.WriteInt32(9450097, writer);
			}
			else if((int)value == 9450098)
			{
				ProtoWriter.WriteInt32(9450098, writer);
			}
			else if((int)value == 602739)
			{
				ProtoWriter.WriteInt32(602739, writer);
			}
			else if((int)value == 9450099)
			{
				ProtoWriter.WriteInt32(9450099, writer);
			}
			else if((int)value == 602740)
			{
				ProtoWriter.WriteInt32(602740, writer);
			}
			else if((int)value == 9450100)
			{
				ProtoWriter.WriteInt32(9450100, writer);
			}
			else if((int)value == 9450101)
			{
				ProtoWriter.WriteInt32(9450101, writer);
			}
			else if((int)value == 602742)
			{
				ProtoWriter.WriteInt32(602742, writer);
			}
			else if((int)value == 9450102)
			{
				ProtoWriter.WriteInt32(9450102, writer);
			}
			else if((int)value == 9450103)
			{
				ProtoWriter.WriteInt32(9450103, writer);
			}
			else if((int)value == 602744)
			{
				ProtoWriter.WriteInt32(602744, writer);
			}
			else if((int)value == 9450104)
			{
				ProtoWriter.WriteInt32(9450104, writer);
			}
			else if((int)value == 9450105)
			{
				ProtoWriter.WriteInt32(9450105, writer);
			}
			else if((int)value == 602752)
			{
				// 602752 follows 602744 with nothing accepted in between. So 602745 through 602751
				// all reach the exception branch.
				ProtoWriter.WriteInt32(602752, writer);
			}
			else if((int)value == 9450112)
			{
				ProtoWriter.WriteInt32(9450112, writer);
			}
			else if((int)value == 602754)
			{
				ProtoWriter.WriteInt32(602754, writer);
			}
			else if((int)value == 9450114)
			{
				ProtoWriter.WriteInt32(9450114, writer);
			}
			else if((int)value == 602755)
			{
				ProtoWriter.WriteInt32(602755, writer);
			}
			else if((int)value == 9450115)
			{
				ProtoWriter.WriteInt32(9450115, writer);
			}
			else if((int)value == 602756)
			{
				ProtoWriter.WriteInt32(602756, writer);
			}
			else if((int)value == 9450116)
			{
				ProtoWriter.WriteInt32(9450116, writer);
			}
			else if((int)value == 602757)
			{
				ProtoWriter.WriteInt32(602757, writer);
			}
			else if((int)value == 9450117)
			{
				ProtoWriter.WriteInt32(9450117, writer);
			}
			else if((int)value == 602758)
			{
				ProtoWriter.WriteInt32(602758, writer);
			}
			else if((int)value == 9450119)
			{
				ProtoWriter.WriteInt32(9450119, writer);
			}
			else if((int)value == 9450090)
			{
				// 9450090 comes near the end, after 9450119. Writing it scans almost the whole
				// chain before it matches.
				ProtoWriter.WriteInt32(9450090, writer);
			}
			else if((int)value == 602849)
			{
				// 602849 and 602851 are the largest values in the lower band. 602850, which lies
				// between them, is not accepted and would throw.
				ProtoWriter.WriteInt32(602849, writer);
			}
			else if((int)value == 602851)
			{
				ProtoWriter.WriteInt32(602851, writer);
			}
			else
			{
				// Reached for any integer outside the 127 listed. This includes 0, which is
				// default(CMD_Fight) under C# rules, so an enum left at its default throws here
				// instead of being written as 0. Because the field header was already set, the
				// exception leaves the writer after that header.
				ProtoWriter.ThrowEnumException(writer, value);
			}
		}
	}
}
