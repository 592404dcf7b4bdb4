/*
 * Scene with no setup. Its only behaviour is loading the previous build index while Escape is
 * held.
 */
using UnityEngine;

public class SceneFour : MonoBehaviour {

    void Start ()
    {

    }

    void Update()
    {

        //Back buttton Listener
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }

    }

  
}
