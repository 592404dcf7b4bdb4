using UnityEngine;

public class SceneTwo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

    void CharacterSelection(int num)
    {
        if (num == 1)
        {

        }
        if (num == 2)
        {

        }
        if (num == 3)
        {

        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Escape goes to the previous scene in build order. GetKey is true on every frame the key
        // is held.
        if (Input.GetKey(KeyCode.Escape)) {
            Application.LoadLevel(Application.loadedLevel - 1);
        };
	}
}
