/*
 * Keeps one persistent instance that spawns effect prefabs, loaded from Resources under
 * Effects/Prefab/, as children of a given parent. The ID-based methods read prefab name and
 * duration from the client effect config, spawn the effect, and give the callback to a separate
 * helper object that runs it after the duration and then destroys only itself. One variant also
 * moves the spawned effect and its children to a given layer.
 */
using UnityEngine;
using System;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using Acme.Server.Common;

class EffectManager : MonoBehaviour
{
    private static EffectManager instance = null;
    readonly string FilePath = "Effects/Prefab/";

    public static EffectManager Instance 
    {
        get { return instance; }
    }

    void Awake()
    {
        // A second copy destroys its GameObject so only the first instance is kept.
        if (instance != null && instance!=this)
            Destroy(this.gameObject);
        else
            instance = this;
        DontDestroyOnLoad(this.gameObject);
    }

    public GameObject Play(Transform parent,Vector3 pos,string effectName)
    {
        GameObject _effectPrebab = GetEff(effectName);
        if (_effectPrebab == null)
        {
            // Returns null when no prefab exists at that Resources path.
            return null;
        }

        GameObject _effect = GameObject.Instantiate(_effectPrebab);
        _effect.name = effectName;
        // worldPositionStays false keeps the prefab's local layout, so pos is relative to the
        // parent.
        _effect.transform.SetParent(parent, false);
        _effect.transform.localPosition = pos;

        return _effect;      
    }

    private void Play(Transform parent, Vector3 pos, string effectName, float duration, Action cb)
    {
        this.Play(parent, pos, effectName);

        // The timer lives on its own object, so the spawned effect is not removed when the
        // callback fires.
        GameObject _go = new GameObject("Effect:" + effectName);
        _go.transform.parent = parent;

        DelayExecuteAciton _delayExAcition = _go.AddComponent<DelayExecuteAciton>();
        _delayExAcition.DelayPlayAciton(duration, cb);
    }

    private void Play(Transform parent, string effectName,
        Vector3 pos, float duration, Action cb, int layer)
    {
        GameObject _goEff = Play(parent, pos, effectName);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(_goEff, layer);

        GameObject _go = new GameObject("Effect:" + effectName);
        _go.transform.parent = parent;

        DelayExecuteAciton _delayExAcition = _go.AddComponent<DelayExecuteAciton>();
        _delayExAcition.DelayPlayAciton(duration, cb);
    }

    public GameObject GetEff(string effectName)
    {
        string _filePath = FilePath + effectName;
        GameObject eff = Resources.Load<GameObject>(_filePath);
        return eff;
    }

    public void PlayByEffectId(Transform parent, Vector3 pos, int effectId, Action cb)
    {
        ClientEffectCfg clientEffCfg = Singleton<ClientEffectCfgCollection>.Instance.GetCfgRow(effectId);
        this.Play(parent, pos, clientEffCfg.PrefabName, clientEffCfg.Duration, cb);
    }

    public void PlayByEffectIdAndChangeLayer(Transform parent, Vector3 pos, int effectId, int layer, Action cb)
    {
        ClientEffectCfg clientEffCfg = Singleton<ClientEffectCfgCollection>.Instance.GetCfgRow(effectId);
        this.Play(parent, clientEffCfg.PrefabName, pos, clientEffCfg.Duration, cb, layer);
    }
}
