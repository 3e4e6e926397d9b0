/*
 * A test tool that loads the config repository from byte files under the developer root. On
 * Refresh it rebuilds a character model from typed-in ids and plays an animation on it. Part and
 * halo item ids are entered as hexadecimal, looked up in the item config, and passed with the
 * character's config row to ChaFbx.Init. Start must run before Refresh, because the config lookups
 * depend on the repository it loads.
 */
using Acme.Client;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 用来显示人物且用于编辑timeline
/// </summary>
public class ChaTest : MonoBehaviour {

    public InputField _ChaId;
    public InputField _Face;
    public InputField _Hair;
    public InputField _Body;
    public InputField _Huzi;
    public InputField _Wp;
    public InputField _Halo;

    //animation
    public InputField _AnimName;
    public Transform _Root;

    private ChaFbx mCha;

    void Start () {
        CfgRepo.CfgRepoCfg cfg = new CfgRepo.CfgRepoCfg()
        {
            CfgReader = (cfgName) =>
            {
                // Files are read as DevRoot plus a fixed backslash-separated folder plus name +
                // ".bytes", so this reader expects a Windows-style path.
                string path = Singleton<HelpSvc>.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Json\\";
                return File.ReadAllBytes(path + cfgName + ".bytes");
            }
        };
        Singleton<CfgRepo>.Instance.LoadRepo(cfg);

        _ChaId.text = "12";
        _AnimName.text = "idle1";
    }

    public void Refresh()
    {
        // int.Parse throws on empty or non-numeric input before the root is cleared, so the
        // existing model stays in place.
        int chaId = int.Parse(_ChaId.text.Trim());
        _Root.DestroyChildren();
        mCha = Singleton<HelpSvc>.Instance.AddChaFbx(chaId, _Root);

        Dictionary<EChaPart, PartSmrItemInfo> smrMap = new Dictionary<EChaPart, PartSmrItemInfo>();
        // Parts are keyed by the item's EChaPart, so when two fields name the same part, the later
        // field in the order _Face, _Hair, _Body, _Huzi, _Wp wins.
        TryAdd(smrMap, _Face.text);
        TryAdd(smrMap, _Hair.text);
        TryAdd(smrMap, _Body.text);
        TryAdd(smrMap, _Huzi.text);
        TryAdd(smrMap, _Wp.text);

        List<HaloItemInfo> haloList = new List<HaloItemInfo>();
        string haloId = _Halo.text.Trim();
        if (!string.IsNullOrEmpty(haloId))
        {
            // The halo id is parsed as hexadecimal, e.g. "1A" becomes 26; an id with no matching
            // halo item is skipped.
            HaloItemInfo h = Singleton<ItemCfgCollection>.Instance.GetItemInfo<HaloItemInfo>(Convert.ToInt32(haloId,16));
            if (h != null)
            {
                haloList.Add(h);
            }
        }

        mCha.Init(Singleton<CharacterCfgCollection>.Instance.GetCfgRow(chaId), smrMap, haloList);
        mCha.PlayAnim(_AnimName.text, 1);
    }

    private void TryAdd(Dictionary<EChaPart, PartSmrItemInfo> map, string str)
    {
        if (!string.IsNullOrEmpty(str.Trim()))
        {
            // Parsed as hexadecimal, so the input 10 means item 16.
            int id = Convert.ToInt32(str, 16);
            PartSmrItemInfo psi = Singleton<ItemCfgCollection>.Instance.GetItemInfo<PartSmrItemInfo>(id);
            map[psi.Part] = psi;
        }
    }
}
