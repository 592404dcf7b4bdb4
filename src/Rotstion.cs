using UnityEngine;

public class Rotstion : MonoBehaviour {

    public float rotationvalue;
    public float time = 0.5f;
	// Use this for initialization
	void Start () {
        // Starting from zero rotation, the object tilts to -rotationvalue and then ping-pongs to
        // +rotationvalue. For example, 15 swings between -15 and 15.
        gameObject.transform.Rotate(new Vector3(0f, 0f, -rotationvalue));
        iTween.RotateTo(gameObject,iTween.Hash("z",rotationvalue,"time",time,"looptype","pingpong","easetype",iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
