/*
 * Carries the package description that is passed to SysSvc, and can fill itself from JSON object
 * text parsed with MiniJSON.
 */
using System.Collections.Generic;
using UnityEngine;

public class U8PkgInfo
{
    /// <summary>
    /// Backing field for DeviceId; the getter turns a stored null into an empty string, so readers
    /// never get null.
    /// </summary>
    private string mDeviceId = string.Empty;

    /// <summary>
    /// 包名
    /// </summary>
    public string PackageName { get; set; }
    /// <summary>
    /// 版本号
    /// </summary>
    public int VersionCode { get; set; }
    /// <summary>
    /// 版本号(x.x.x)
    /// </summary>
    public string VersionName { get; set; }
    /// <summary>
    /// 分配的AppId
    /// </summary>
    public int AppId { get; set; }
    /// <summary>
    /// 渠道号
    /// </summary>
    public int ChannelId { get; set; }
    /// <summary>
    /// 扩展字段
    /// </summary>
    public string U8_EXTEND { get; set; }
    /// <summary>
    /// 设备ID，无须强制设置
    /// </summary>
    public string DeviceId { get { return mDeviceId ?? string.Empty; } set { mDeviceId = value; } }

    public void Deserilize(string jsonData)
    {
        object jsonValue = MiniJSON.Json.Deserialize(jsonData);
        // Text that does not parse returns here and leaves every property unchanged.
        if (jsonValue == null)
            return;
        // Six keys are required: a missing key throws from the dictionary indexer, and a
        // non-numeric VersionCode, AppId or ChannelId throws from int.Parse, so properties set
        // before the throw stay changed. DeviceId is optional and keeps its old value when it is
        // absent.
        var json = jsonValue as Dictionary<string, object>;
        PackageName = json["PackageName"].ToString();
        VersionCode = int.Parse(json["VersionCode"].ToString());
        VersionName = json["VersionName"].ToString();
        U8_EXTEND = json["U8_EXTEND"].ToString();
        AppId = int.Parse(json["AppId"].ToString());
        ChannelId = int.Parse(json["ChannelId"].ToString());
        if (json.ContainsKey("DeviceId"))
        {
            DeviceId = json["DeviceId"].ToString();
        }

        Debug.Log(string.Format("PackageName:{0}\nVersionCode:{1}\nVersionName:{2}\nU8_EXTEND:{3}\nAppId:{4}\nChannelId:{5}", PackageName, VersionCode, VersionName, U8_EXTEND, AppId, ChannelId));
    }
}
