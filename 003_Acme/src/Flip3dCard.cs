/*
 * Card that starts face down and turns to its front when OnEventRotate90Degree runs. It destroys
 * itself two seconds after SetData.
 */
using Acme.Client.FightModel;
using UnityEngine;

class Flip3dCard : MonoBehaviour
{
    [SerializeField]
    GameObject _Card;
    [SerializeField]
    GameObject _Back;

    void Awake()
    {
        _Card.gameObject.SetActive(false);
        _Back.gameObject.SetActive(true);
        _Card.transform.rotation = new Quaternion(0, 180, 0, 0);
    }

    public void SetData(CardModel model)
    {
        _Card.GetComponent<NormalCard>().SetData(model);
        // Invoke calls the method by name, so renaming destroy breaks the timed removal.
        this.Invoke("destroy", 2f);
    }

    public void OnEventRotate90Degree()
    {
        _Card.gameObject.SetActive(true);
        _Back.gameObject.SetActive(false);
    }

    public void destroy()
    {
        Destroy(this.gameObject);
    }
}
