/*
 * Root of the tool scene, which keeps a single instance that other tool pages use as the parent
 * for pop-ups. On Start it loads configs from the Json folder under DevRoot and parses every
 * *.bytes file in the Map folder into the map cache.
 */
using UnityEngine;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;

using System.IO;
using MapTpl;
public class ToolScene : MonoBehaviour {

    static private ToolScene instance = null;
    static public ToolScene Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        // A second ToolScene destroys its own GameObject, so the first one stays in Instance.
        // Instance is null until an Awake has run.
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;
        }
    }

	// Use this for initialization
	void Start () {
        ReadPcCfgToCache();
	}

    void ReadPcCfgToCache()
    {
        Singleton<CfgRepo>.Instance.LoadRepo(
        new CfgRepo.CfgRepoCfg()
        {
            CfgReader = (cfgName) =>
            {
                string path = HelpSvc.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Json\\";
                // Each config named cfgName is read from Json\<cfgName>.bytes. A missing file
                // makes ReadAllBytes throw inside LoadRepo.
                return File.ReadAllBytes(path + cfgName + ".bytes");
            }
        }
        );

        string mapPath = HelpSvc.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Map\\";
        // Every .bytes file in the Map folder is parsed and registered under its file name without
        // the extension.
        string[] files = Directory.GetFiles(mapPath, "*.bytes");
        foreach (string file in files)
        {
            string mapName = Path.GetFileNameWithoutExtension(file);
            string data = File.ReadAllText(file);
            Singleton<MapTplMgr>.Instance.ParseAddMap(mapName, data);
        }
    }
}
