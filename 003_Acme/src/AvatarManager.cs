/*
 * A persistent singleton that, on its first Awake, indexes by object name every
 * SkinnedMeshRenderer found in the prefabs under Resources FBX_Chas/SmrSources and every material
 * under its Materials folder. GetMesh and GetMaterial then look entries up by that name. A missing
 * mesh throws, while a missing material returns null.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


class AvatarManager : MonoBehaviour
{
    static AvatarManager instance = null;

    public static AvatarManager Instance
    {
        get { return instance; }
    }

    Dictionary<string, SkinnedMeshRenderer> mSmrMap = new Dictionary<string, SkinnedMeshRenderer>();
    Dictionary<string, Material> mMaterialMap = new Dictionary<string, Material>();
    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;
            // Init runs only for the instance that becomes the singleton, so a duplicate never
            // reloads the assets.
            instance.Init();
        }

        DontDestroyOnLoad(gameObject);
    }

    void Init()
    {
        GameObject[] gos = Resources.LoadAll<GameObject>("FBX_Chas/SmrSources");

        foreach (GameObject go in gos)
        {
            SkinnedMeshRenderer[] smrs = go.GetComponentsInChildren<SkinnedMeshRenderer>();

            foreach (SkinnedMeshRenderer smr in smrs)
            {
                // Renderer names must be unique across all source prefabs, because Dictionary.Add
                // throws on a repeated key.
                mSmrMap.Add(smr.name, smr);
            }
        }

        Material[] materials = Resources.LoadAll<Material>("FBX_Chas/SmrSources/Materials");

        foreach (Material material in materials)
        {
            // Material names must likewise be unique within the Materials folder.
            mMaterialMap.Add(material.name, material);
        }
    }

    public SkinnedMeshRenderer GetMesh(string smrName)
    {
        SkinnedMeshRenderer smr = null;

        mSmrMap.TryGetValue(smrName, out smr);

        if (smr == null)
        {
            throw new Exception(string.Format("{0}  角色模型找不到", smrName));
        }

        return smr;
    }

    /// <summary>
    /// Callers must handle a null result, unlike GetMesh, which throws.
    /// </summary>
    public Material GetMaterial(string materialName)
    {
        Material mat = null;

        mMaterialMap.TryGetValue(materialName, out mat);

        return mat;
    }
}
