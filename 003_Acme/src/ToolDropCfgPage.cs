/*
 * Drop-config editor page that switches between a raw JSON text view and a visual list of
 * ToolDropCfgItem rows. Json2UI parses the text as a JSON array, builds a DropElem from each
 * element and creates one row per element. UI2Json collects each row's DropElem and serializes the
 * list back into the text field. The two format buttons re-indent or compact the text through a
 * parse-and-write round trip.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
public class ToolDropCfgPage : MonoBehaviour {
    [SerializeField]
    GameObject _JsonGo;
    [SerializeField]
    GameObject _VisualGo;
    [SerializeField]
    InputField _InputField;
    [SerializeField]
    ToolDropCfgItem _ToolDropCfgItem;
    [SerializeField]
    Transform _ViewContent;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnJson2UIBtnClicked()
    {
        RefreshFromJsonData(_InputField.text);
        _JsonGo.gameObject.SetActive(false);
        _VisualGo.gameObject.SetActive(true);
    }

    public void RefreshFromJsonData(string str)
    {
        // Existing rows are destroyed first, so an import replaces the list instead of appending
        // to it.
        HelpSvc.Instance.DestroyChildren(_ViewContent);

        List<DropElem> dropElemList = new List<DropElem>();
        // If the parse gives null, the method returns with the old rows already removed, leaving
        // the view empty.
        mJArray = JsonConvert.DeserializeObject<JArray>(str);
        if (null == mJArray)
            return;

        foreach (JToken ele in mJArray)
        {
            // Each array element must be a JSON object; a number, string or nested array makes
            // this cast throw.
            DropElem de = new DropElem((JObject)ele);
            dropElemList.Add(de);
        }

        // Every element is converted before any row is created, so a bad element aborts before the
        // view is partly filled.
        foreach (DropElem ele in dropElemList)
        {
            ToolDropCfgItem go = GameObject.Instantiate(_ToolDropCfgItem);
            go.SetData(ele);
            go.transform.SetParent(_ViewContent,false);
        }
    }

    JArray mJArray;

    public void OnJsonFormat()
    {
        _InputField.text = ConvertJsonString(_InputField.text, Formatting.Indented);
    }

    public void OnJsonDeleteFormat()
    {
        _InputField.text = ConvertJsonString(_InputField.text, Formatting.None);
    }

    public void OnUI2JsonBtnClicked()
    {
        List<DropElem> dropElemList = new List<DropElem>();
        // Rows come back in hierarchy order, so the JSON array keeps the order shown on screen.
        ToolDropCfgItem[] itemList = _ViewContent.GetComponentsInChildren<ToolDropCfgItem>();
        foreach (ToolDropCfgItem item in itemList)
        {
            dropElemList.Add(item.GetData());
        }
        // If any row's GetData throws on its weight text, this line is never reached: the text
        // field keeps its old content and the visual view stays open.
        string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(dropElemList);
        _InputField.text = jsonStr;

        _JsonGo.gameObject.SetActive(true);
        _VisualGo.gameObject.SetActive(false);
    }

    public void OnAddCfgItemBtnClicked()
    {
        // A new entry gets its row the same way imported entries do, through SetData.
        DropElem de = new DropElem();
        ToolDropCfgItem go = GameObject.Instantiate(_ToolDropCfgItem);
        go.SetData(de);
        go.transform.SetParent(_ViewContent,false);
    }
    /// <summary>
    /// Parses the text into a generic object and writes it back with the chosen Formatting;
    /// Indented uses 4 spaces per level. If the parse yields null, the input is returned unchanged.
    /// Invalid JSON throws from Deserialize.
    /// </summary>
    private string ConvertJsonString(string json, Formatting format )
    {

        JsonSerializer serializer = new JsonSerializer();
        TextReader tr = new StringReader(json);

        JsonTextReader reader = new JsonTextReader(tr);

        object parsed = serializer.Deserialize(reader);

        if( parsed!=null )
        {

            StringWriter textWriter = new StringWriter();

            JsonTextWriter jsonWriter = new JsonTextWriter( textWriter )
            {

                Formatting = format,

                Indentation = 4,

                IndentChar = ' '

            };

            serializer.Serialize( jsonWriter, parsed );

            return textWriter.ToString();

        }

        else
        {

            return json;
        }
    }
}
