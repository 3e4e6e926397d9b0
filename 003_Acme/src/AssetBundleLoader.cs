/*
 * A component that downloads an asset bundle through Unity's WWW cache and holds at most one
 * bundle. Each load first unloads the previous bundle. Dispose unloads the bundle unless
 * IsUnloadInDispose is false. LoadAssetBundle is an iterator meant to run as a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// 加载外部资源时用
/// </summary>
public class AssetBundleLoader : MonoBehaviour, IDisposable
{
    private AssetBundle mAssetBundle;

    public bool IsUnloadInDispose=true;

    public IEnumerator LoadAssetBundle(string url, int version)
    {
        // Passing false unloads the bundle but keeps objects already loaded from it.
        UnloadAssetBundle(false);

        // LoadFromCacheOrDownload is not called until Unity's cache reports ready.
        while (!Caching.ready)
        {
            yield return null;
        }

        // The version selects the cached copy. The WWW is disposed once the bundle reference has
        // been taken.
        using (WWW www = WWW.LoadFromCacheOrDownload(url, version))
        {
            yield return www;

            if (www.error != null)
            {
                // The exception ends the coroutine with mAssetBundle still null, because the
                // earlier bundle was already unloaded.
                throw new Exception("WWW download:" + www.error);
            }

            mAssetBundle = www.assetBundle;

        }
    }

    public void UnloadAssetBundle(bool unloadAllLoadedObjects)
    {
        if (mAssetBundle!=null)
        {
            mAssetBundle.Unload(unloadAllLoadedObjects);
            mAssetBundle = null;
        }
    }

    public void Dispose()
    {
        if(IsUnloadInDispose)
        {
            UnloadAssetBundle(false);
        }
    }
}
