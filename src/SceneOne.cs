/*
 * Puts Doll1 into its idle animation and switches it to the step animation 2.3 seconds later. Play
 * loads Scene1, and a single Escape press loads the previous build index.
 */
using UnityEngine;

public class SceneOne : MonoBehaviour
{


    void Start()
    {
        GameObject.Find("Doll1").GetComponent<Animator>().Play("DollIdle1");
        GameObject.Find("Doll1").GetComponent<Animator>().enabled = true;
        // Restart only swaps Doll1's animation and does not reload the scene.
        Invoke("Restart", 2.3f);
    }

    void Play()
    {
        Application.LoadLevel("Scene1");

    }

    void Restart()
    {
        GameObject.Find("Doll1").GetComponent<Animator>().Play("DollStep1");
    }
    // Update is called once per frame
    void Update()
    {
        //Back buttton Listener
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }

    }
}
