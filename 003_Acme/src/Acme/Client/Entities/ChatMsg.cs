/*
 * A chat line, made of a seat id and text, converted to and from a JSON object with keys SeatId
 * and Text through MiniJSON.
 */
using System.Collections.Generic;
using MiniJSON;

namespace Acme.Client.Entities
{
    public class ChatMsg
    {
        public ChatMsg() { }

        public ChatMsg(int seatId, string text)
        {
            SeatId = seatId;
            Text = text;
        }

        public int SeatId { get; set; }

        public string Text { get; set; }

        public string Serialize()
        {
            var data = new Dictionary<string, object>();
            data.Add("SeatId", SeatId);
            data.Add("Text", Text);

            return Json.Serialize(data);
        }

        public void Deserialize(string jsonData)
        {
            var decoder = Json.Deserialize(jsonData);
            if (decoder != null)
            {
                var jobj = decoder as Dictionary<string, object>;
                // Going through ToString and int.Parse accepts whatever numeric type the decoder
                // produced; if decoding returns null, both fields stay unchanged.
                SeatId = int.Parse(jobj["SeatId"].ToString());
                Text = (string)jobj["Text"];
            }
        }
    }
}
