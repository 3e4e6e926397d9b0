// Stand-in for UnityEngine.Camera (Unity engine): no rendering; screen space and world space coincide.
namespace UnityEngine
{
    /// <summary>A camera. Headless, screen coordinates equal world x/y (as for an overlay canvas); rays go along the camera's forward.</summary>
    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera tagged "MainCamera" in the scene.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera")) { Camera c = go.GetComponent<Camera>(); if (c != null && c.enabled) return c; }
                return null;
            }
        }
        public float fieldOfView { get; set; } = 60f;

        public Vector3 WorldToScreenPoint(Vector3 position) => new Vector3(position.x, position.y, Vector3.Dot(position - transform.position, transform.rotation * Vector3.forward));
        public Ray ScreenPointToRay(Vector3 position) => new Ray(new Vector3(position.x, position.y, transform.position.z), transform.rotation * Vector3.forward);
    }
}
