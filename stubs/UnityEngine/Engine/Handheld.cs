// Stand-in for UnityEngine.Handheld (Unity engine): there is no handheld device.
namespace UnityEngine
{
    /// <summary>Mobile device features; headless they do nothing.</summary>
    public static class Handheld
    {
        public static void Vibrate() { }
    }
}
