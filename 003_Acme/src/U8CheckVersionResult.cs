using System;

/// <summary>
/// Plain result of a version check. VersionCode is numeric, Version is its text form.
/// </summary>
public class U8CheckVersionResult
{
    /// <summary>
    /// 是否需要更新
    /// </summary>
    public bool NeedUpdate { get; set; }
    /// <summary>
    /// 游戏新版本号
    /// </summary>
    public int VersionCode { get; set; }
    /// <summary>
    /// 游戏新版本号
    /// </summary>
    public string Version { get; set; }
    /// <summary>
    /// 下载url
    /// </summary>
    public string DownloadUrl { get; set; }
}
