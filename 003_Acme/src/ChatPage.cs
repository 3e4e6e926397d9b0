using UnityEngine;

/// <summary>
/// The lobby's chat overlay. CmtSceneScript creates it under its chat root and shows or hides it
/// by moving it (SetChatPage); the overlay's content is wired in its prefab.
/// </summary>
public class ChatPage : MonoBehaviour
{
}
