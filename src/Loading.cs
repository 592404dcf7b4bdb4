using UnityEngine;

/// <summary>
/// The script of both loading scenes. After the loading pause it loads the scene that the caller
/// put in GameManager.LevelName; a blank name goes back to the main menu.
/// </summary>
public class Loading : MonoBehaviour {

    void Start () {
        Invoke("LoadLevel", 2f);
    }

    void LoadLevel () {
        if (GameManager.Instance.LevelName.Trim() == string.Empty)
        {
            Application.LoadLevel("MainMenu");
        }
        else
        {
            Application.LoadLevel(GameManager.Instance.LevelName);
        }
    }
}
