/*
 * Extension helpers on Transform for clearing children, greying out the Images beneath a node and
 * instantiating a prefab as a child.
 */
using UnityEngine;
using UnityEngine.UI;

public static class TransformExtension
{
    public static void DestroyChildren(this Transform trans)
    {
        if (trans == null)
        {
            return;
        }
        // Destroy is deferred, so the children still count until the frame ends. Code that reads
        // childCount later in the same frame still sees them.
        for (int i = trans.childCount - 1; i >= 0; i--)
        {
            Transform childTrans = trans.GetChild(i);
            GameObject.Destroy(childTrans.gameObject);
        }
    }

    public static void DestroyChildrenImmediate(this Transform trans)
    {
        if (trans == null)
        {
            return;
        }
        // Counting down matters here because each DestroyImmediate removes a child at once and
        // shifts the later indexes.
        for (int i = trans.childCount - 1; i >= 0; i--)
        {
            Transform childTrans = trans.GetChild(i);
            GameObject.DestroyImmediate(childTrans.gameObject);
        }
    }

    public static void SetGray(this Transform trans, bool isGray)
    {
        // Covers this object's own Image and those of active descendants. Inactive children keep
        // their look.
        Image[] tImages = trans.GetComponentsInChildren<Image>();

        foreach (Image image in tImages)
        {
            image.SetGray(isGray);
        }
    }

    public static GameObject AddChildFromPrefab(this Transform trans, GameObject prefab, bool worldPositionStays = false, string name = null)
    {
        GameObject tGo = GameObject.Instantiate(prefab);
        // worldPositionStays is false by default, so the instance keeps its local layout values
        // under the new parent.
        tGo.transform.SetParent(trans, worldPositionStays);
        if (name != null)
        {
            tGo.name = name;
        }
        return tGo;
    }

    public static T AddChildFromPrefab<T>(this Transform trans, GameObject prefab, bool worldPositionStays = false, string name = null)
    {
        GameObject tGo = AddChildFromPrefab(trans, prefab, worldPositionStays, name);
        // The child is still created when the prefab has no T.
        return tGo.GetComponent<T>();
    }
}
