/*
 * AddMask copies the scene object named DepthMask to (x, y, 0). It does so only when GameManager's
 * b_isRateCall flag is set and both coordinates lie strictly between -2 and 2.
 */
using DG.Tweening;
using UnityEngine;

public class FinalScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

    public void AddMask(float x, float y)
    {
        if (GameManager.Instance.b_isRateCall)
        {
            Debug.Log("Rect Start");
            if (x < 2 && x > -2 && y < 2 && y > -2)
            {
                Instantiate(GameObject.Find("DepthMask"), new Vector3(x, y, 0), Quaternion.identity);
                Debug.Log("In To The Rect Start");
            }

            Debug.Log("Rect End");
        }
    }

	
}
