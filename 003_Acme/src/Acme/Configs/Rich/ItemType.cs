namespace Acme.Configs.Rich
{
    /// <summary>
    /// Item types. An item tid carries its type in its top byte (CertainItemTid: maps 0x04, boxes
    /// 0x08, buffs 0x0A, heads 0x0B, achievements 0x0C, character fragments 0x0E; the 星沙雪舞 part in
    /// CmtGuideMgr is 0x0D).
    /// </summary>
    public enum ItemType
    {
        Map = 0x04000000,
        ChaItem = 0x05000000,
        ChengHao = 0x06000000,
        ChaHalo = 0x07000000,
        Box = 0x08000000,
        Buff = 0x0A000000,
        Head = 0x0B000000,
        Acheiv = 0x0C000000,
        PartSmr = 0x0D000000,
        Frag = 0x0E000000,
    }
}
