/*
 * Runs a short letter-reveal sequence with DOTween scale tweens: the DB1 panel grows in and
 * enables SKIP, Skip shrinks it and makes Letter1 clickable, and opening the letter plays effects
 * and then slides NextGo into view.
 */
using UnityEngine; 
using DG.Tweening;

public class Letter : MonoBehaviour 
{

    private void Start()
    {
        // SKIP is only enabled from the completion callback, after the 0.5 s grow tween ends.
        GameObject.Find("DB1").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(() =>
        {
            GameObject.Find("SKIP").GetComponent<tk2dButton>().enabled = true;
        });
    }

    private void ClickLetter()
    {
        GameObject.Find("LetterShow").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(() =>
        {
            // Sounds and particles start only once LetterShow has finished scaling to full size.
            GameObject.Find("task").GetComponent<AudioSource>().Play();
            GameObject.Find("ParticleFinal").GetComponent<ParticleSystem>().Play();
            GameObject.Find("Yee").GetComponent<AudioSource>().Play();
            GameObject.Find("clap").GetComponent<AudioSource>().Play();

            NextCome();
        });
    }

    private void Skip()
    {
        GameObject.Find("DB1").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5f).OnComplete(() =>
        {
            GameObject.Find("SKIP").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("Letter1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("Letter1").AddComponent<ScaleBtnEffect>().enabled = true;
        });
    }

    private void NextCome()
    {
        // NextGo moves to local position (4.16, -2.59) over 0.8 s with linear easing, after a 1 s
        // delay.
        iTween.MoveTo(GameObject.Find("NextGo"), iTween.Hash(
         "x", 4.16f,
         "y", -2.59f,
         "time", 0.8f,
         "delay", 1f,
         "isLocal", true,
         "easeType", iTween.EaseType.linear,
         "oncomplete", string.Empty,
         "oncompletetarget", this.gameObject
         ));
        GameObject.Find("NextGo").AddComponent<ButtonEffect>().enabled = true;
    }

    private void Go()
    {
        Application.LoadLevel("AuditionStudio");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
