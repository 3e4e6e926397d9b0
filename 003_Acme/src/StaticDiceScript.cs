/*
 * Turns a die model to show a given face. SetData resets the local rotation to identity and then
 * applies a fixed Euler rotation for face values 1 to 6.
 */
using UnityEngine;

internal class StaticDiceScript : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void SetData(int diceNum)
	{
        this.transform.localRotation = Quaternion.Euler(0,0,0);

        // A value outside 1–6 matches no case and leaves the die at identity, the same pose as
        // face 1.
        switch (diceNum)
		{

		    case 1:

			    transform.Rotate(new Vector3(0,0,0));

			    break;

		    case 2:

			    transform.Rotate(new Vector3(0,180,90));
			    break;

		    case 3:
                
			    transform.Rotate(new Vector3(180,-90,0));
			    break;

		    case 4:

			    transform.Rotate(new Vector3(90,90,0));
			    break;

            case 5:

			    transform.Rotate(new Vector3(0,180,270));
			    break;

		    case 6:

			    transform.Rotate(new Vector3(270,180,0));
			    break;
		}
    }		
}
