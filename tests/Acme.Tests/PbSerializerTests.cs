/*
 * Checks PbSerializer the way the socket layer calls it, through the TypeModel Serialize and
 * Deserialize on a MemoryStream. One test reads back a message with nested, repeated, enum and
 * bool fields field by field. Another reads PbSerializer's bytes with protobuf-net's
 * reflection-built RuntimeTypeModel and compares that model's encodings. The last checks that a
 * field no message declares survives a read and a second write.
 */
using System.IO;
using System.Linq;
using Acme.Client;
using Acme.Protoes;
using ProtoBuf.Meta;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// PbSerializer as the socket layer uses it: Serialize(stream, msg) and Deserialize(stream, null, type).
    /// </summary>
    public class PbSerializerTests
    {
        static byte[] Write(TypeModel model, object msg)
        {
            var stream = new MemoryStream();
            model.Serialize(stream, msg);
            // ToArray returns only the bytes that were written, not the stream's whole buffer.
            return stream.ToArray();
        }

        static object Read(TypeModel model, byte[] bytes, System.Type type)
        {
            // A null value asks the model to create a new instance of the given type.
            return model.Deserialize(new MemoryStream(bytes), null, type);
        }

        static Fight_SeaterData Seater()
        {
            // The seater fills one field of each kind the test reads back: a nested message,
            // repeated strings, messages and ints, an enum and a bool.
            var seater = new Fight_SeaterData { SeatId = 3, Wealth = new Fight_Wealth { Cash = 5000, Total = 9000 }, StandArea = "A7", CurHp = 80, MaxHp = 100,
                IsBorn = true, ChaId = 1002, SelfEquipCard = new Fight_CardData { CardEid = "e9", Lv = 2 }, LineState = Fight_SeaterLineState.LineState_Surrender };
            seater.Wealth.BuildingAreaList.AddRange(new[] { "A1", "B2" });
            seater.ActionCardList.Add(new Fight_CardData { CardEid = "a1", Lv = 1 });
            seater.FCardList.Add(new Fight_CardData { CardEid = "f1", Lv = 3 });
            seater.BuffIdList.AddRange(new[] { 11, 12 });
            return seater;
        }

        [Fact]
        public void MessageWithNestedRepeatedAndEnumFieldsReadsBackEqual()
        {
            var serializer = new PbSerializer();
            var bytes = Write(serializer, new FC_Fight_GetSeaterData { SeaterData = Seater() });
            var back = ((FC_Fight_GetSeaterData)Read(serializer, bytes, typeof(FC_Fight_GetSeaterData))).SeaterData;

            Assert.Equal(3, back.SeatId);
            Assert.Equal(new[] { "A1", "B2" }, back.Wealth.BuildingAreaList);
            Assert.Equal(9000, back.Wealth.Total);
            Assert.Equal("a1", back.ActionCardList.Single().CardEid);
            Assert.Equal(3, back.FCardList.Single().Lv);
            Assert.Equal(new[] { 11, 12 }, back.BuffIdList);
            Assert.Equal("A7", back.StandArea);
            Assert.True(back.IsBorn);
            Assert.Equal("e9", back.SelfEquipCard.CardEid);
            Assert.Equal(Fight_SeaterLineState.LineState_Surrender, back.LineState);
        }

        [Fact]
        public void ProtobufNetReflectionModelReadsWhatPbSerializerWrites()
        {
            var friends = new SC_Friend_GetFriendsStatus();
            friends.StatusInfoList.Add(new SC_Friend_GetFriendsStatus.FriendStatusInfo { FriendId = "p1", Status = PlayerStatus.OutLobby, DeskId = 77 });
            var chas = new SC_Character_GetUnlockedChas { ErrCode = 1 };
            chas.ChaList.Add(new Character_ChaInfo { ChaId = 1001, ChaLv = 4 });
            // 1L << 40 is 1099511627776, beyond 32 bits, so the check covers the full width of a
            // 64-bit field.
            chas.ChaList[0].PartSmrList.Add(new Character_PartSmr { SmrEid = 1L << 40, IsHide = true });
            object[] messages =
            {
                new FC_Fight_GetSeaterData { SeaterData = Seater() },
                new FC_Fight_HpChanged { SeatId = 2, PreHp = 50, CurHp = 30, MaxHp = 100, Reason = FC_Fight_HpChanged.Fight_HpChangedReason.FanJi, IsCrit = true, SkillId = 8 },
                new CS_Lobby_AddRobotToSeat { SeatId = 1, ChaId = 1003, AILevel = AILevel.AILevel_Human_Medium },
                friends,
                chas,
            };
            // Create builds a model from the types' own attributes, independent of PbSerializer's
            // generated code.
            var model = RuntimeTypeModel.Create();
            foreach (var msg in messages)
            {
                var read = Read(model, Write(new PbSerializer(), msg), msg.GetType());
                // Writing the original and the copy with the same model must give the same bytes,
                // so the copy read from PbSerializer's output lost nothing this model writes.
                Assert.Equal(Write(model, msg), Write(model, read));
            }
        }

        [Fact]
        public void UnknownFieldIsKeptAndWrittenAgain()
        {
            var serializer = new PbSerializer();
            var known = Write(serializer, new FC_Fight_MaxTurnChanged { MaxTurnCnt = 30 });
            // Field 100 as a varint (header 0xA0 0x06) holding 42.
            var withUnknown = known.Concat(new byte[] { 0xA0, 0x06, 42 }).ToArray();

            var back = Read(serializer, withUnknown, typeof(FC_Fight_MaxTurnChanged));

            // The unknown field comes back at the end of the output, so the bytes match exactly:
            // 30 and then field 100 holding 42.
            Assert.Equal(withUnknown, Write(serializer, back));
        }
    }
}
