/*
 * Keeps a table of the asset bundles available on the device and brings outdated ones up to date
 * from a CDN. ReqAssetBundleManifest starts a chain in which the packaged manifest fills
 * mLocalDic, the manifest in persistent data overrides entries that have higher versions, and then
 * the remote manifest is downloaded. The remote manifest sets the CDN host and channel on SysSvc
 * and decides which bundles are stale. If none are stale the callback gets true; otherwise the
 * user confirms and bundles are fetched one at a time, with the remote manifest saved locally
 * after the last one. GetAssetBundlesPath then resolves bundle names through mLocalDic.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace AssetBundles
{
    /// <summary>
    /// One manifest entry: "FileName" and "VerNum" are read as given, and "Size" falls back to 0
    /// when the key is absent; Path is filled in later by whichever reader chose where the file
    /// lives.
    /// </summary>
    public class AssetBundleVersion 
    {
        public AssetBundleVersion(JObject jobject)
        {
            this.Name       = jobject["FileName"].Value<string>();
            this.Version    = jobject["VerNum"].Value<int>();
            this.Size       = jobject.TryGetValue("Size", out JToken token) ? jobject["Size"].Value<int>(): 0;
        }
        public string Name { get; set; }
        public int Version { get; set; }
        public int Size { get; set; }
        public string Path { get; set; }
        public override string ToString()
        {
            return string.Format("AssetBundleVersion {0}:{1} path:{2}", Name, Version, Path);
        }
    }
    public class AssetBundleManager : MonoBehaviour
    {
        /// <summary>
        /// Set by the first Awake; later copies destroy their own GameObject, so Instance keeps
        /// pointing at the first manager.
        /// </summary>
        private static AssetBundleManager instance = null;
        public static AssetBundleManager Instance { get { return instance; } }

        /// <summary>
        /// Given once per ReqAssetBundleManifest and reused by every later step: it gets true when
        /// nothing is stale or all downloads end, and false on a download error.
        /// </summary>
        private Action<bool> mLoadFinishCb;
        /// <summary>
        /// Raw remote manifest, kept so that WriteLoaclManifest can store it byte for byte once
        /// every stale bundle is on disk.
        /// </summary>
        private byte[] mWwwManifestBytes;

        //key 资源名称，value AssetBundleVersion
        private Dictionary<string, AssetBundleVersion> mLocalDic = new Dictionary<string, AssetBundleVersion>();
        //key 需要下载资源的名称，value 对应资源的版本号
        private Dictionary<string, int> mNeedDownloadDic = new Dictionary<string, int>();

        /// <summary>
        /// Grows by one per bundle queued in RefreshNeedLoadDic and serves as the total in the
        /// "(n/total)" progress numbering.
        /// </summary>
        private int mNeedDownloadCnt = 0;

        private void Awake()
        {
            if (instance != null && instance != this)
            {
                Destroy(this.gameObject);
            }
            else
            {
                instance = this;
            }
        }


        #region 本地资源，下载Manifest，判断是否需要从新下载

        /// <summary>
        /// DownloadManifest sets Cdn_Host and Cdn_ChannelDir on the same SysSvc singleton before
        /// any bundle download is started.
        /// </summary>
        public static string GetAssetBundleURL(string name)
        {
            string url = Acme.Server.Common.Singleton<SysSvc>.Instance.GetCdnUrl(name);
            Debug.Log(url);
            return url;
        }

        /// <summary>
        /// Entry point: the callback is stored first, and the coroutine then reads the packaged
        /// manifest, the persistent manifest and the remote manifest in that order.
        /// </summary>
        public void ReqAssetBundleManifest(Action<bool> cb)
        {
            mLoadFinishCb = cb;
            StartCoroutine(ReadStreamingAssetsManifestAndroid());
        }
        public IEnumerator DownloadManifest()
        {
            Debug.Log("AssetBundleManager  menifest.json");
            using (WWW www = new WWW(Acme.Server.Common.Singleton<SysSvc>.Instance.GetUpdMenifestUrl()))
            {
                yield return www;

                if (string.IsNullOrEmpty(www.error))
                {
                    while (!www.isDone)
                    {
                        yield return null;
                    }

                    // Saved before parsing so the exact downloaded bytes can become the local
                    // manifest later.
                    mWwwManifestBytes = www.bytes;
                    JObject menifest   = JsonConvert.DeserializeObject<JObject>(www.text);
                    Debug.Log("AssetBundleManager GetUpdMenifestUrl text:" + www.text);

                    // The "Head" block supplies the CDN settings that the bundle URLs are built
                    // from.
                    JToken head = menifest["Head"];
                    Acme.Server.Common.Singleton<SysSvc>.Instance.Cdn_Host = head["CDNHost"].Value<string>();
                    Debug.Log("CDNHost 为" + Acme.Server.Common.Singleton<SysSvc>.Instance.Cdn_Host);

                    Acme.Server.Common.Singleton<SysSvc>.Instance.Cdn_ChannelDir = head["ChannelDir"].Value<string>();
                    Debug.Log("CDN ChannelDir 为" + Acme.Server.Common.Singleton<SysSvc>.Instance.Cdn_ChannelDir);

                    JArray tData = menifest["Body"].Value<JArray>();


                    Dictionary<string, int> tWwwDic = new Dictionary<string, int>();
                    Dictionary<string, AssetBundleVersion> tWwwAbDic = new Dictionary<string, AssetBundleVersion>();

                    // Dictionary.Add throws if a file name appears twice in "Body".
                    foreach (var item in tData)
                    {
                        AssetBundleVersion version = new AssetBundleVersion(item as JObject);
                        tWwwDic.Add(version.Name, version.Version);
                        tWwwAbDic.Add(version.Name,version);

                    }

                    RefreshNeedLoadDic(tWwwDic);

                    // Sums the Size of each stale bundle, e.g. two stale entries of 2048 and 1024
                    // give 3072, which ManualStartLoad shows as 3 after dividing by 1024.
                    mSize = 0;
                    foreach (var item in mNeedDownloadDic)
                    {
                        if (tWwwAbDic.ContainsKey(item.Key))
                        {
                            mSize += tWwwAbDic[item.Key].Size;
                        }
                    }

                    // With nothing stale the flow ends at once; otherwise the user is asked before
                    // anything is downloaded.
                    if (mNeedDownloadDic.Count == 0)
                    {
                        mLoadFinishCb(true);
                    }
                    else
                    {
                        ManualStartLoad();
                    }
                }
                else
                {
                    Debug.LogError(www.error);
                    mLoadFinishCb(false);
                }
            }
        }

        #endregion
        #region 下载以及完成
        /// <summary>
        /// Only the first queued entry is started before the loop breaks, so one download runs at a
        /// time and FinishDownLoad calls back here for the next.
        /// </summary>
        public void StartDownload()
        {
            if(mNeedDownloadDic.Count == 0)
            {
                mLoadFinishCb(true);
            }
            else
            {
                foreach (var item in mNeedDownloadDic)
                {
                    // With a total of 3 and 3 still queued this gives 1/3, and after one is
                    // removed it gives 2/3.
                    string titleText = string.Format("{0}({1}/{2})", item.Key, mNeedDownloadCnt - mNeedDownloadDic.Count + 1, mNeedDownloadCnt);
                    _TitleText.text = string.Empty;
                    StartCoroutine(DownloadAssetBundle(item.Key));
                    break;
                }
            }
        }
        /// <summary>
        /// The name must be removed before StartDownload runs again, or the same bundle would be
        /// picked once more.
        /// </summary>
        void FinishDownLoad(string name)
        {
            if (mNeedDownloadDic.ContainsKey(name))
                mNeedDownloadDic.Remove(name);

            if (mNeedDownloadDic.Count == 0)
            {
                // The remote manifest is written only after the last bundle, so an interrupted
                // update is detected again on the next run.
                WriteLoaclManifest();

                mLoadFinishCb(true);
            }
            else
            {
                StartDownload();
            }
        }
        /// <summary>
        /// A bundle is queued only when it is already in mLocalDic with a lower version, e.g. local
        /// 3 and remote 5 queues it with 5; names found only in the remote manifest are not queued.
        /// </summary>
        void RefreshNeedLoadDic(Dictionary<string, int> wwwDic)
        {
            mNeedDownloadDic.Clear();

            Dictionary<string, int> needReDownloadDic = new Dictionary<string, int>();
            foreach (var item in wwwDic)
            {
                if (mLocalDic.ContainsKey(item.Key))
                {
                    if (mLocalDic[item.Key].Version < item.Value)
                    {
                        //更新Local assetbundlepath
                        mLocalDic[item.Key].Path = Application.persistentDataPath + "/";
                        mNeedDownloadCnt++;
                        mNeedDownloadDic.Add(item.Key, item.Value);
                    }
                }
            }

            foreach (var item in mNeedDownloadDic)
            {
                string log = string.Format(string.Format("AssetBundle Need Download : {0} - {1}", item.Key, item.Value));
            }
        }
        /// <summary>
        /// Downloads one bundle into persistentDataPath under its own name and then hands over to
        /// FinishDownLoad.
        /// </summary>
        public IEnumerator DownloadAssetBundle(string assetBundleName)
        {
            Debug.Log("AssetBundleManager  DownloadAssetBundle " + assetBundleName);

            _LoadingBar.SetActive(true);

            string des = Application.persistentDataPath + @"/" + assetBundleName;

            using (WWW www = new WWW(GetAssetBundleURL(assetBundleName)))
            {
                while (!www.isDone)
                {
                    // Progress 0.456 shows as "45%" because the cast to int truncates.
                    _ProImage.fillAmount = www.progress;
                    _ProText.text = string.Format("{0}%", (int)(www.progress * 100));
                    yield return null;
                }

                yield return www;

                if (string.IsNullOrEmpty(www.error))
                {
                    while (!www.isDone)
                    {
                        yield return null;
                    }

                    // Any older copy is deleted first, so File.Create writes a fresh file.
                    if (File.Exists(des))
                    {
                        File.Delete(des);
                    }

                    FileStream downLoadfileStream = File.Create(des);
                    downLoadfileStream.Write(www.bytes, 0, www.bytes.Length);
                    downLoadfileStream.Close();

                    FinishDownLoad(assetBundleName);
                }
                else
                {
                    // On failure the queue is left as it is and the callback gets false.
                    Debug.LogError(www.error);
                    mLoadFinishCb(false);
                }
            }
        }
        #endregion

        #region 安装包内的AssetBundle和沙盒下的AssetBundle的数据读取交换
        //将本地和异地下载的最新型的AssetBundle数据读取到本地私有数组中
        IEnumerator ReadStreamingAssetsManifestAndroid()
        {
            Debug.Log("ReadStreamingAssetsManifestAndroid");

            // Cleared so each request rebuilds the table from the packaged manifest.
            mLocalDic.Clear();

            WWW www = new WWW(Application.streamingAssetsPath + "/menifest.json");
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                JObject menifest = JsonConvert.DeserializeObject<JObject>(www.text);
                JArray tData = menifest["Body"].Value<JArray>();
                foreach (var item in tData)
                {
                    AssetBundleVersion version = new AssetBundleVersion(item as JObject);
                    // Packaged bundles resolve under Application.dataPath with this suffix.
                    version.Path = Application.dataPath + "!assets/";
                    mLocalDic.Add(version.Name, version);
                }
                // ReadPersistentDataManifest runs only after the packaged manifest has loaded.
                ReadPersistentDataManifest();
            }
            else
            {
                // On error only a log is written: neither the persistent manifest nor the remote
                // one is read.
                Debug.Log(www.error.ToString());
            }
        }
        /// <summary>
        /// Same as the coroutine reader but synchronous, with paths pointing into
        /// streamingAssetsPath.
        /// </summary>
        void ReadStreamingAssetsManifestIOS()
        {
            Debug.Log("ReadStreamingAssetsManifestIOS");
            mLocalDic.Clear();

            string path = Path.Combine(Application.streamingAssetsPath, "menifest.json");

            JObject menifest = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path));

            JArray tData = menifest["Body"].Value<JArray>();
            foreach (var item in tData)
            {
                AssetBundleVersion version = new AssetBundleVersion(item as JObject);
                version.Path = Application.streamingAssetsPath +"/"; 
                mLocalDic.Add(version.Name, version);
            }
            ReadPersistentDataManifest();
        }

        /// <summary>
        /// Only names already known from the packaged manifest are replaced, and only by a higher
        /// version; the remote check starts whether or not the file exists.
        /// </summary>
        void ReadPersistentDataManifest()
        {
            Debug.Log("ReadPersistentDataManifest");

            string path = Application.persistentDataPath + "/menifest.json";
            if (File.Exists(path))
            {
                Debug.Log("assetbundle is exists");

                JObject menifest = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path));
                JArray tData = menifest["Body"].Value<JArray>();

                foreach (var item in tData)
                {
                    AssetBundleVersion version = new AssetBundleVersion(item as JObject);
                    version.Path = Application.persistentDataPath + "/";
                    if (mLocalDic.ContainsKey(version.Name) && mLocalDic[version.Name].Version < version.Version)
                    {
                        //刷新最新数据信息
                        mLocalDic[version.Name] = version;
                    }
                }
            }
            StartCoroutine(DownloadManifest());

        }

        /// <summary>
        /// Replaces the local manifest with the remote one, so on the next start these versions
        /// count as local.
        /// </summary>
        void WriteLoaclManifest()
        {
            string path = Application.persistentDataPath + "/menifest.json";
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            FileStream downLoadfileStream = File.Create(path);
            downLoadfileStream.Write(mWwwManifestBytes, 0, mWwwManifestBytes.Length);
            downLoadfileStream.Close();
        }
        #endregion

        #region 所有资源加载都通过此接口加载
        /// <summary>
        /// Returns Path plus name, e.g. persistentDataPath + "/" + "ui", or null for a name not in
        /// the table.
        /// </summary>
        public string GetAssetBundlesPath(string name)
        {
            string result = null;
            if (mLocalDic.ContainsKey(name))
            {
                result = mLocalDic[name].Path + name;
            }
            return result;
        }

        #endregion

        #region 手动下载资源功能

        [SerializeField]
        Button _StartLoadBtn;
        public GameObject _LoadingBar;

        public Text _ProText;
        public Image _ProImage;
        public Text _TitleText;

        int mSize = 0;

        /// <summary>
        /// The button stays disabled while the dialog is open; confirm starts the downloads, and
        /// cancel makes the button clickable again.
        /// </summary>
        public void ManualStartLoad()
        {
            _StartLoadBtn.interactable = false;
            // mSize 3072 gives 3.0, which is passed as the format argument of the dialog text.
            var size = (float)mSize / 1024;
            var content =StaSceneScript. ASSET_BUNDLE_MGR_内容;
            string content2 =string.Format(content, size);
            AppEnv.Instance.TopGUI.TwoTimesConfirmationBox( content2, () => { StartDownload(); }, () => { _StartLoadBtn.interactable = true; }
                ,StaSceneScript. ASSET_BUNDLE_MGR_标题
               ,StaSceneScript. ASSET_BUNDLE_MGR_确定
                ,StaSceneScript. ASSET_BUNDLE_MGR_取消);
        }

        public void OnManualStartLoadBtnClicked()
        {
            ManualStartLoad();
        }
        #endregion

    }
}
