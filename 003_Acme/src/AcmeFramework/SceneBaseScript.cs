using UnityEngine;
using UnityEngine.SceneManagement;

namespace AcmeFramework
{
    /// <summary>
    /// The root script of a scene. The scene whose Awake ran last is S_CurScene until it is
    /// destroyed. PageContainer is the scene's page stack (none in scenes without pages).
    /// </summary>
    public class SceneBaseScript : MonoBehaviour
    {
        public static SceneBaseScript S_CurScene { get; private set; }

        [SerializeField]
        PageContainerBaseScript _PageContainer;

        public PageContainerBaseScript PageContainer
        {
            get { return _PageContainer; }
        }

        /// <summary>
        /// The current scene as T, or null when it is no T.
        /// </summary>
        public static T GetCurScene<T>() where T : SceneBaseScript
        {
            return S_CurScene as T;
        }

        /// <summary>
        /// Replaces the current scene with the named one.
        /// </summary>
        public void LoadScene(string sceneName)
        {
            SceneManager.LoadScene(sceneName);
        }

        protected virtual void Awake()
        {
            S_CurScene = this;
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnDestroy()
        {
            if (ReferenceEquals(S_CurScene, this))
            {
                S_CurScene = null;
            }
        }
    }
}
