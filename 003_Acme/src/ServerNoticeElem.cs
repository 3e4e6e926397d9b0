/*
 * Holds one server notice tab, with a title, content and a category in Cat, and converts it to and
 * from a JObject with the same three keys.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

public class ServerNoticeElem : IJsonValueSerializable
{
	public ServerNoticeElem(JObject rawData)
	{
		// Fills the properties from rawData. The parameterless constructor leaves them null.
		Deserialize(rawData);
	}

	public ServerNoticeElem()
	{

	}

	public string TabTitle
	{
		get;
		set;
	}

	public string TabContent
	{
		get;
		set;
	}

    //区分公告大类的字段
    public string Cat
    {
        get;
        set;
    }

	public void Deserialize(JObject rawData)
	{
		TabTitle = rawData["TabTitle"].Value<string>();
		TabContent = rawData["TabContent"].Value<string>();
        Cat = rawData["Cat"].Value<string>();
	}

	public JObject Serialize()
	{
		var data = new JObject();
		data["TabTitle"] = TabTitle;
		data["TabContent"] = TabContent;
		data["Cat"] = Cat;
		return data;
	}
}
