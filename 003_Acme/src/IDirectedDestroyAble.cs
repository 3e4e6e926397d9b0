/// <summary>
/// A pop-up under the scene's top page root that closes itself when the scene clears that root
/// (CmtSceneScript.TryDestroyPagesInTopRoot).
/// </summary>
public interface IDirectedDestroyAble
{
    void DirectedDestroy();
}
