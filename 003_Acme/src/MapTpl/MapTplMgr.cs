/*
 * Keeps parsed map templates by name: ParseAddMap turns JSON text into a Map, and Get returns it,
 * or null for an unknown name.
 */
using Acme.Server.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace MapTpl
{
    class MapTplMgr : Singleton<MapTplMgr>
    {
        Dictionary<string, Map> _MapDic = new Dictionary<string, Map>();

        public MapTplMgr()
        {
        }

        public Map Get(string name)
        {
            if (!_MapDic.ContainsKey(name))
            {
                return null;
            }
            else
            {
                return _MapDic[name];
            }
        }

        public void ParseAddMap(string name, string text)
        {
            var data = JsonConvert.DeserializeObject<JObject>(text);
            // The map is built before the old entry is removed, so a parse failure throws and
            // leaves any earlier map under this name in place.
            var map = new Map(data);
            Debug.Log(string.Format("Parse maptpl:{0}", name));
            if (_MapDic.ContainsKey(name))
            {
                _MapDic.Remove(name);
            }
            _MapDic.Add(name, map);
        }
    }
}
