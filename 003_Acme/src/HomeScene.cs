/*
 * Home scene script that hands its inspector-assigned 3D and UI managers to commands and pages.
 */
using AcmeFramework;
using UnityEngine;

class HomeScene : SceneBaseScript
{
    [SerializeField]
    Home3DManager _Home3DManager;
    [SerializeField]
    HomeUIManager _HomeUIManager;

    public HomeUIManager GetUIManager()
    {
        return _HomeUIManager;
    }

    public Home3DManager Get3DManager()
    {
        return _Home3DManager;
    }
}
