/*
 * Holds one building record of the Rich configuration, filled from a JSON object by Deserialize
 * and identified through GetId, which returns the Id read from that object. The static Id_ fields
 * are computed once, at type initialization, by passing hex-style strings to
 * StringExtend.ParseToInt32. They are shared by all instances and are never set by Deserialize.
 * The instance properties carry data only after Deserialize has run, since nothing else here
 * assigns them.
 */
using Newtonsoft.Json.Linq;
using Acme.Server;
using Acme.Server.Common.Extend;
namespace Acme.Configs.Rich
{
	public class BuildingInfo:InfoBase
	{
//每一个配置项的类
        public static int Id_学堂 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x01000001");
        public static int Id_武器铺 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x01000002");
        public static int Id_兵营 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x01000003");
        public static int Id_太医院 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x01000004");
        public static int Id_钱庄 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x01000005");
        public static int Id_避难所 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x01000006");
        public static int Id_决斗场 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000002");
        public static int Id_手动方向 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000003");
        public static int Id_天命 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000004");
        public static int Id_自动方向 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000005");
        public static int Id_起点 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000006");
        public static int Id_土地税 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000007");
        public static int Id_所得税 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000008");
        public static int Id_酒馆 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000009");
        public static int Id_传送 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000010");
        public static int Id_探索 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000011");
        public static int Id_陷阱 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000013");
        public static int Id_市场 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x02000014");
        public static int Id_路障 = Acme.Server.Common.Extend.StringExtend.ParseToInt32("0x03000001");//每一个配置项的类的属性
      	public int Id { get; set; }
            public BuildingType BuildingType { get; set; }
	        public string Name { get; set; }
	        public int BuildPricePercentage { get; set; }
	        public int UpAreaPricePercentage { get; set; }
	        public string Icon { get; set; }
	        public string Desc { get; set; }
	        public string ClassName { get; set; }
            /// <summary>
            /// 客户端的prefab名字
            /// </summary>
	        public string ClientPrefabName { get; set; }
      //每一个配置项类的方法集合
      public override int GetId()
		  {
          return this.Id;
      }
    /// <summary>
    /// 反序列化
    /// </summary>
    public override void Deserialize(JObject rawData)
    { 
            // Each key is read by direct indexing with no presence check, so all nine fields are
            // required. A record missing one stops the read partway, and the fields read before it
            // stay assigned.
            this.Id = rawData["Id"].Value<int>();
            // The integer is cast straight to BuildingType, and C# enum casts accept any int, so a
            // value with no matching member is stored without error.
            this.BuildingType = (BuildingType)rawData["BuildingType"].Value<int>();
            this.Name = rawData["Name"].Value<string>();
            // Both percentage values are stored as raw ints, and no range check is applied here.
            this.BuildPricePercentage = rawData["BuildPricePercentage"].Value<int>();
            this.UpAreaPricePercentage = rawData["UpAreaPricePercentage"].Value<int>();
            this.Icon = rawData["Icon"].Value<string>();
            this.Desc = rawData["Desc"].Value<string>();
            this.ClassName = rawData["ClassName"].Value<string>();
            this.ClientPrefabName = rawData["ClientPrefabName"].Value<string>();

	  }}
}
