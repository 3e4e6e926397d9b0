/*
 * Drives a character model on a Unity Animator: it builds the body from per-part skinned meshes,
 * adds a separate weapon renderer and halo effects, and plays named animation states. Init,
 * ChangeSmr and ChangeSmrs send each part through ChangeSmrData, which records the part's config,
 * mesh and materials in three part-keyed maps. Non-weapon parts are then merged into one
 * SkinnedMeshRenderer on this object, while the weapon goes to its own child. GetAnim takes state
 * names from those part configs before the ChaInfo defaults. Action methods store a one-shot
 * callback and play a state; the matching public On... method runs the callback and clears it, and
 * most of them then return to Idle.
 */
using System;
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Entities;
using UnityEngine;
using System.Collections;
using Acme.Client.Svc;
using Acme.Server.Common;

internal class ChaFbx : MonoBehaviour
{
    /// <summary>
    /// Abstract action kinds; GetAnim maps each one to a concrete Animator state name.
    /// </summary>
    public enum ChaAnimType
    {
        Idle,
        Walk,
        Jump,

        Loose,
        Win,

        NearAtt,
        FarAtt,
        MagicAtt,

        BeHurt,
        LoseMoney,
        GainItem,
        GainBoxAnim,
    }

    private Animator _Animator;

    /// <summary>
    /// Shared by near, far and magic attacks, so starting any attack replaces a callback still
    /// pending from another.
    /// </summary>
    private Action mAttCb;
    // 被攻击
    private Action mBeHurtCb;
    // 掉钱
    private Action mLoseMoneyCb;
    // 胜利
    private Action mWinCb;
    // 失败
    private Action mLooseCb;
    // 获得卡片
    private Action mGainCardsCb;
    // 摇塞子动作点
    private Action mStartJumpCb;
    /// <summary>
    /// Set by ModelGainBox and run once by OnModelGianKongTouFinished.
    /// </summary>
    private Action mGainBoxCb;

    /// <summary>
    /// Every Transform under this object, inactive ones included, captured in Awake; part and
    /// weapon bones are matched against it by name. ChaEffRoot and the weapon object are created
    /// after this scan, so they are not in it.
    /// </summary>
    private Transform[] mBones;
    /// <summary>
    /// Last config applied per part; it is never cleared, so GetAnim still sees parts set by an
    /// earlier Init.
    /// </summary>
    private Dictionary<EChaPart, PartSmrItemInfo> mSmrInfoMap = new Dictionary<EChaPart, PartSmrItemInfo>();
    /// <summary>
    /// Source renderers for non-weapon parts only; these are what gets merged into the combined
    /// renderer.
    /// </summary>
    private Dictionary<EChaPart, SkinnedMeshRenderer> mMeshMap = new Dictionary<EChaPart, SkinnedMeshRenderer>();
    /// <summary>
    /// Materials per part, weapon included; when combining, a part's array is appended in step with
    /// that part's submeshes.
    /// </summary>
    private Dictionary<EChaPart, Material[]> mMaterialsMap = new Dictionary<EChaPart, Material[]>();

    private GameObject mWeapen;
    private Transform mEffRoot;

    /// <summary>
    /// Side length in pixels of the atlas built when materials are merged.
    /// </summary>
    private const int COMBINE_TEXTURE_MAX = 512;

    public ChaInfo ChaInfo { get; protected set; }

    /// <summary>
    /// Awake runs before OnEnable, so the Animator is cached before the first Idle call.
    /// </summary>
    private void Awake()
    {
        this._Animator = GetComponent<Animator>();
        mBones = GetComponentsInChildren<Transform>(true);
        mEffRoot = new GameObject("ChaEffRoot").transform;
        mEffRoot.SetParent(this.transform);
    }

    void OnEnable()
    {
        // Does nothing until Init has set ChaInfo, because Idle returns early on a null ChaInfo.
        Idle();
    }

    public void Init(CharacterEntity chaEntity)
    {
        Init(chaEntity.ChaInfo, chaEntity.GetShowingCustomSmrs());
    }

    public virtual void Init(ChaInfo chaInfo, Dictionary<EChaPart, PartSmrItemInfo> customSmrMap = null, List<HaloItemInfo> customHalos = null)
    {
        this.ChaInfo = chaInfo;

        // Mesh and material maps are rebuilt from scratch; defaults go in first and custom parts
        // after, so a custom entry for the same part overwrites the default.
        this.mMeshMap.Clear();
        this.mMaterialsMap.Clear();
        foreach (var smrId in chaInfo.DefaultPartSmr)
            this.ChangeSmrData(ItemCfgCollection.Instance.GetItemInfo<PartSmrItemInfo>(smrId));
        if (null != customSmrMap)
        {
            foreach (var kv in customSmrMap)
                this.ChangeSmrData(kv.Value);
        }
        // Merged once after all parts are in place rather than per part; the weapon is never in
        // mMeshMap, so it stays on its own renderer.
        this.CombineSkinnedMashRenderer(this.gameObject, mBones, mMeshMap, false);

        // Default halos come first and custom ones are appended; neither replaces the other.
        var haloIds = new List<HaloItemInfo>();
        foreach (var id in ChaInfo.DefaultHalo)
            haloIds.Add(ItemCfgCollection.Instance.GetItemInfo<HaloItemInfo>(id));

        if (null != customHalos)
            haloIds.AddRange(customHalos);

        // Old effects are removed so repeated Init calls do not stack halos.
        mEffRoot.DestroyChildren();
        foreach (var haloInfo in haloIds)
        {
            var effectObj = HelpSvc.Instance.GetEffect(haloInfo.EffectName);
            mEffRoot.AddChildFromPrefab(effectObj);
            HelpSvc.Instance.SetLayerWithAllChild(effectObj, this.mEffRoot.gameObject.layer);
        }
        // Needed because the Idle call from OnEnable may have run before ChaInfo existed and done
        // nothing.
        Idle();
    }

    public void ChangeSmr(PartSmrItemInfo partSmrInfo)
    {
        // A weapon change only updates the weapon child, so the body is rebuilt only for other
        // parts; a null info returns false and still triggers a rebuild.
        var isWeapen = ChangeSmrData(partSmrInfo);
        if (!isWeapen)
            this.CombineSkinnedMashRenderer(this.gameObject, mBones, mMeshMap, false);
    }

    public void ChangeSmrs(List<PartSmrItemInfo> partSmrInfoList)
    {
        if (null == partSmrInfoList)
            return;
        // Accumulates over the batch so the combine runs at most once, and only if at least one
        // non-weapon part changed; e.g. a list with weapon and one other part combines once, a
        // list with only the weapon not at all.
        bool isNeedCombined = false;
        foreach (var item in partSmrInfoList)
        {
            var isWeapen = this.ChangeSmrData(item);
            isNeedCombined = isNeedCombined || !isWeapen;
        }
        if (isNeedCombined)
            this.CombineSkinnedMashRenderer(this.gameObject, mBones, mMeshMap, false);
    }

    protected virtual bool ChangeSmrData(PartSmrItemInfo partSmrInfo)
    {
        if (partSmrInfo == null)
            return false;

        var part = partSmrInfo.Part;
        // Recorded before the weapon branch, so weapon configs can also supply animation overrides
        // to GetAnim.
        mSmrInfoMap[part] = partSmrInfo;
        var mesh = AvatarManager.Instance.GetMesh(partSmrInfo.MeshName);
        var mats = new Material[partSmrInfo.Materials.Count];
        for (int i = 0; i < partSmrInfo.Materials.Count; ++i)
            mats[i] = AvatarManager.Instance.GetMaterial(partSmrInfo.Materials[i]);

        // Must be stored before ChangeWeapen runs, because it reads the weapon materials from this
        // map.
        mMaterialsMap[part] = mats;

        // Returns true only for the weapon, telling callers that no body recombine is needed.
        if (part == EChaPart.Weapon)
        {
            ChangeWeapen(mesh);
            return true;
        }
        mMeshMap[part] = mesh;
        return false;
    }

    /// <summary>
    /// Builds one CombineInstance per submesh of each part, in the same dictionary order as the
    /// material list, so that with submeshes kept separate material i lines up with combined
    /// submesh i. Bones are gathered per part by name from targetBones, first match wins, and
    /// concatenated in that order.
    /// </summary>
    private void CombineSkinnedMashRenderer(GameObject target, Transform[] targetBones, Dictionary<EChaPart, SkinnedMeshRenderer> meshes, bool mergeMaterials = false)
    {
        var materials = new List<Material>();
        var combineInstances = new List<CombineInstance>();
        var bones = new List<Transform>();

        List<Vector2[]> uv1List = null;

        // render
        Material mergeMat = null;
        Texture2D combinedTexture = null;

        foreach (var kv in meshes)
        {
            var part = kv.Key;
            var smr = kv.Value;

            materials.AddRange(mMaterialsMap[part]);

            for (int sub = 0; sub < smr.sharedMesh.subMeshCount; sub++)
            {
                var ci = new CombineInstance();
                ci.mesh = smr.sharedMesh;
                ci.subMeshIndex = sub;
                combineInstances.Add(ci);
            }

            foreach (var bone in smr.bones)
            {
                foreach (var t in targetBones)
                {
                    if (t.name == bone.name)
                    { bones.Add(t); break; }
                }
            }
        }

        // When true, textures are packed into one atlas and UVs remapped so a single material can
        // cover the merged mesh.
        if (mergeMaterials)
        {
            mergeMat = new Material(Shader.Find("TSF/BaseOutline1"));
            uv1List = new List<Vector2[]>();
            var texs = new List<Texture2D>();
            for (int i = 0; i < materials.Count; i++)
                texs.Add(materials[i].mainTexture as Texture2D);
            combinedTexture = new Texture2D(COMBINE_TEXTURE_MAX, COMBINE_TEXTURE_MAX, TextureFormat.RGB24, true);
            combinedTexture.wrapMode = TextureWrapMode.Clamp;
            // PackTextures returns one rect per texture in 0..1 atlas coordinates, here with zero
            // padding.
            var rects = combinedTexture.PackTextures(texs.ToArray(), 0);

            mergeMat.SetFloat("_DetailTex", 1);
            mergeMat.mainTexture = combinedTexture;
            mergeMat.SetFloat("_Brightness", 1.3f);
            mergeMat.SetFloat("_Outline", 2.0f);
            {
                Vector2[] uvs;
                for (int i = 0; i < combineInstances.Count; i++)
                {
                    uvs = combineInstances[i].mesh.uv;
                    var newUvs = new Vector2[uvs.Length];
                    for (int j = 0; j < uvs.Length; j++)
                        newUvs[j] = new Vector2(uvs[j].x * rects[i].width + rects[i].x, uvs[j].y * rects[i].height + rects[i].y);
                    // The source meshes are shared assets, so their UVs are kept here and written
                    // back after combining.
                    uv1List.Add(combineInstances[i].mesh.uv);
                    combineInstances[i].mesh.uv = newUvs;
                }
            }
        }

        var combinedSmr = target.GetComponent<SkinnedMeshRenderer>();
        // The old combined renderer is destroyed immediately so AddComponent can add a fresh one
        // in the same frame.
        if (combinedSmr != null)
            GameObject.DestroyImmediate(combinedSmr);
        combinedSmr = target.AddComponent<SkinnedMeshRenderer>();
        combinedSmr.sharedMesh = new Mesh();

        // The second argument is mergeSubMeshes: false keeps one submesh per instance to match the
        // material array; useMatrices false ignores source transforms.
        combinedSmr.sharedMesh.CombineMeshes(combineInstances.ToArray(), mergeMaterials, false);
        combinedSmr.bones = bones.ToArray();

        if (mergeMaterials)
        {
            combinedSmr.material = mergeMat;
            for (int i = 0; i < combineInstances.Count; i++)
                combineInstances[i].mesh.uv = uv1List[i];
        }
        else
        {
            combinedSmr.materials = materials.ToArray();
        }
    }

    /// <summary>
    /// Binds the weapon mesh to this model's skeleton by bone name and shows it on a child object
    /// created on first use, apart from the combined body renderer.
    /// </summary>
    private void ChangeWeapen(SkinnedMeshRenderer weapen)
    {
        var tBones = new List<Transform>();
        foreach (var bone in weapen.bones)
        {
            foreach (var t in this.mBones)
            {
                if (t.name == bone.name)
                { tBones.Add(t); break; }
            }
        }

        if (null == mWeapen)
        {
            mWeapen = new GameObject("wp");
            mWeapen.transform.SetParent(this.transform);
            mWeapen.transform.localPosition = Vector3.zero;
            mWeapen.gameObject.layer = gameObject.layer;
        }
        var smr = mWeapen.GetComponent<SkinnedMeshRenderer>();
        if (null == smr)
        {
            smr = mWeapen.AddComponent<SkinnedMeshRenderer>();
            // Keeps the weapon skinned even while it is off screen.
            smr.updateWhenOffscreen = true;
        }
        smr.materials = this.mMaterialsMap[EChaPart.Weapon];
        smr.sharedMesh = weapen.sharedMesh;
        smr.bones = tBones.ToArray();

        var mainTexture = smr.materials[0].mainTexture as Texture2D;
    }

    public virtual void PlayShowAnims(bool att = false)
    {
        // Stops any earlier show loop, along with every other coroutine on this component, so only
        // one loop runs.
        this.StopAllCoroutines();
        this.StartCoroutine(this.ShowAnims(att));
    }

    public virtual void PlayAnim(string stateName, float speed = 1)
    {
        this._Animator.speed = speed;
        // The state check runs only while the object is active; an unknown state on layer 0 then
        // throws instead of failing silently.
        if (this.gameObject.activeInHierarchy && !_Animator.HasState(0, Animator.StringToHash(stateName)))
        {
            throw new Exception("不存在动作: " + stateName);
        }
        // Normalized time 0 restarts the state even if it is already playing.
        this._Animator.Play(stateName, 0, 0f);
    }

    /// <summary>
    /// Endless loop that runs until stopped or disabled; without att a cycle is a 2s wait, walk for
    /// 4s, then two attacks 2s apart, 10s in all; with att it attacks first and a cycle is 8s.
    /// Attacks pass no callback.
    /// </summary>
    private IEnumerator ShowAnims(bool att)
    {
        if (!att)
        {
            while (true)
            {
                yield return new WaitForSeconds(2f);

                this.CmtWalk();

                yield return new WaitForSeconds(4f);

                this.ModelNearAtt(null);
                yield return new WaitForSeconds(2f);
                this.ModelNearAtt(null);
                yield return new WaitForSeconds(2f);
            }
        }
        else
        {
            while (true)
            {
                this.ModelNearAtt(null);
                yield return new WaitForSeconds(2f);
                this.ModelNearAtt(null);
                yield return new WaitForSeconds(2f);

                this.CmtWalk();

                yield return new WaitForSeconds(4f);
            }
        }
    }

    public void Idle()
    {
        // Guards the call from OnEnable before Init; the other actions assume ChaInfo is set.
        if (null == this.ChaInfo) return;
        this.PlayAnim(this.GetAnim(ChaAnimType.Idle));
    }

    public void CmtWalk()
    {
        this.PlayAnim(this.GetAnim(ChaAnimType.Walk));
    }

    public void FightWalk()
    {
        var runAnimName = this.GetAnim(ChaAnimType.Walk);
        // Starts the walk at triple speed only when it is not already the current state on layer
        // 0, so repeated calls do not restart it.
        if (!_Animator.GetCurrentAnimatorStateInfo(0).IsName(runAnimName))
            this.PlayAnim(runAnimName, 3);
    }

    public void ModelStopWalk()
    {
        Idle();
    }

    public void ModelJump(Action startJumpCb)
    {
        this.mStartJumpCb = startJumpCb;
        this.PlayAnim(this.GetAnim(ChaAnimType.Jump));
    }

    /// <summary>
    /// Runs the stored jump callback once and clears it; unlike the attack and hurt handlers it
    /// leaves the current animation playing.
    /// </summary>
    public void OnModelStartJump()
    {
        if (null != this.mStartJumpCb)
        {
            this.mStartJumpCb();
            this.mStartJumpCb = null;
        }
    }

    public void ModelLoose(Action cb)
    {
        this.mLooseCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.Loose));
    }

    //用于开启宝箱
    public void ModelLoose(Action cb,string animName)
    {
        this.mLooseCb = cb;
        this.PlayAnim(animName);
    }

    /// <summary>
    /// Like the win handler, this does not return to Idle after the callback.
    /// </summary>
    public void OnModelLooseFinished()
    {
        if (null != this.mLooseCb)
        {
            this.mLooseCb();
            this.mLooseCb = null;
        }
    }

    public void ModelWin(Action cb)
    {
        this.mWinCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.Win));
    }

    public void OnModelWinFinished()
    {
        if (null != this.mWinCb)
        {
            this.mWinCb();
            this.mWinCb = null;
        }
    }

    public void ModelWin(Action cb, string animName)
    {
        this.mWinCb = cb;
        this.PlayAnim(animName);
    }

    public void ModelNearAtt(Action cb)
    {
        this.mAttCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.NearAtt));
    }

    /// <summary>
    /// The callback runs before Idle, and the field is cleared only after the callback returns.
    /// </summary>
    public void OnModelAtkFinished()
    {
        if (null != this.mAttCb)
        {
            this.mAttCb();
            this.mAttCb = null;
        }
        Idle();
    }

    public void ModelFarAtt(Action cb)
    {
        this.mAttCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.FarAtt));
    }

    public void ModelMagicAtt(Action cb)
    {
        this.mAttCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.MagicAtt));
    }

    public void ModelBeHurt(Action cb)
    {
        this.mBeHurtCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.BeHurt));
    }

    public void OnModelBeHurtFinished()
    {
        if (null != this.mBeHurtCb)
        {
            this.mBeHurtCb();
            this.mBeHurtCb = null;
        }
        Idle();
    }

    public void ModelLoseMoney(Action cb)
    {
        this.mLoseMoneyCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.LoseMoney));
    }

    public void OnLoseMoneyFinished()
    {
        if (null != this.mLoseMoneyCb)
        {
            this.mLoseMoneyCb();
            this.mLoseMoneyCb = null;
        }
        Idle();
    }

    public void ModelGainCards(Action cb)
    {
        this.mGainCardsCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.GainItem));
    }

    public void OnModelGianCardsFinished()
    {
        if (null != this.mGainCardsCb)
        {
            this.mGainCardsCb();
            this.mGainCardsCb = null;
        }
        Idle();
    }

    public void ModelGainBox(Action cb)
    {
        this.mGainBoxCb = cb;
        this.PlayAnim(this.GetAnim(ChaAnimType.GainBoxAnim));
    }

    public void OnModelGianKongTouFinished()
    {
        if (null != this.mGainBoxCb)
        {
            this.mGainBoxCb();
            this.mGainBoxCb = null;
        }
        Idle();
    }

    /// <summary>
    /// For each action, the first equipped part config with a non-empty state name wins, in
    /// dictionary enumeration order; if none sets one, the ChaInfo default is used. E.g. if exactly
    /// one part sets WalkAnim, Walk returns it, while Idle with no part override returns
    /// ChaInfo.IdleAnim.
    /// </summary>
    public string GetAnim(ChaAnimType animType)
    {
        switch (animType)
        {
            case ChaAnimType.Idle:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.IdleAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.IdleAnim;
            case ChaAnimType.Walk:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.WalkAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.WalkAnim;
            case ChaAnimType.Jump:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.JumpAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.JumpAnim;
            case ChaAnimType.Loose:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.LooseAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.LooseAnim;
            case ChaAnimType.Win:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.WinAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.WinAnim;
            case ChaAnimType.NearAtt:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.NearAttAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.NearAttAnim;
            case ChaAnimType.FarAtt:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.FarAttAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.FarAttAnim;
            case ChaAnimType.MagicAtt:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.MagicAttAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.MagicAttAnim;
            case ChaAnimType.BeHurt:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.BeHurtAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.BeHurtAnim;
            case ChaAnimType.LoseMoney:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.LoseMoneyAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.LoseMoneyAnim;
            case ChaAnimType.GainItem:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.GainItemAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.GainItemAnim;
            case ChaAnimType.GainBoxAnim:
                foreach (var item in this.mSmrInfoMap.Values)
                {
                    var targetAnim = item.GainBoxAnim;
                    if (!string.IsNullOrEmpty(targetAnim))
                        return targetAnim;
                }
                return this.ChaInfo.GainBoxAnim;
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Hiding is skipped for characters listed in ChaIds_WeaponAlwaysActive, while showing always
    /// goes through; nothing happens until a weapon child exists.
    /// </summary>
    public virtual void SetWeaponActive(bool isActive)
    {
        string className = this.ChaInfo.ClassName;

        if (!isActive && HelpSvc.Instance.ChaIds_WeaponAlwaysActive.Contains(this.ChaInfo.ChaId))
            return;

        if (null != mWeapen)
        {
            mWeapen.SetActive(isActive);
        }
    }
}
