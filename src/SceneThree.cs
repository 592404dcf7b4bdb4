/*
 * Runs a selection screen with two sliding rows, countries and dances. Once the Keyboard object
 * has shrunk to zero, Update shows both rows, enables their Next buttons and plays sounds a single
 * time. Next and Back slide a row by 2 local units per tap and keep GameManager's Country or
 * Dances value in step. After both rows have been used, Update enables the Rounded button. ClickGo
 * then resets shared counters and loads the loading scene.
 */
using UnityEngine;
using DG.Tweening;

public class SceneThree : MonoBehaviour
{

    /// <summary>
    /// These are one-shot flags: check guards the reveal in Update, check1 and check2 record that
    /// each row was used, and Lastcheck guards the Rounded reveal.
    /// </summary>
    private bool check;
    public GameObject countries;
    public GameObject Dances;
    private bool check1;
    private bool check2;
    private bool Lastcheck;

	void Start () 
    {
        check = false;
        check1 = false;
        check2 = false;
        Lastcheck = false;

        // Both values restart at 1 on each load of this scene, because GameManager keeps its
        // values between scenes.
        GameManager.Instance.Country = 1;
        GameManager.Instance.Dances = 1;

        // Rounded stays disabled until both rows have been used; Update then turns it on.
        GameObject.Find("Rounded").GetComponent<tk2dButton>().enabled = false;

	}

    void Next1()
    {
        // The flag is set before the move test, so a tap counts as using the row even when the row
        // is at its limit or still moving.
        check1 = true;
        GameObject.Find("Back1").GetComponent<tk2dButton>().enabled = true;

        // The guard stops repeated taps from stacking extra ScaleBtnEffect components on Back1.
        if (GameObject.Find("Back1").GetComponent<ScaleBtnEffect>() == null)
        {
            GameObject.Find("Back1").AddComponent<ScaleBtnEffect>().enabled = true;
        }

        // Moves Blink down to y -1.64 over one second after a 0.15-second delay, then plays its
        // blink animation.
        GameObject.Find("Blink").transform.DOMoveY(-1.64f, 1,false).SetDelay(0.15f).OnComplete(() =>
        {
            GameObject.Find("Blink").GetComponent<Animator>().Play("blink");
        });

        // The limit is checked before the move, so the last step can end past it. For example, x =
        // -1.95 passes the check and moves to 0.05. A tap while the row still moves is ignored, so
        // the row stays on its 2-unit steps.
        if (GameObject.Find("Countries").transform.localPosition.x < -0.4f && iTween.Count(GameObject.Find("Countries")) == 0)
        {
            iTween.MoveTo(GameObject.Find("Countries"), iTween.Hash(
             "x", GameObject.Find("Countries").transform.localPosition.x + 2,
             "y", 0f,
             "islocal", true,
             "time", 0.4f,
             "easetype", iTween.EaseType.linear,
             "oncomplete", string.Empty, "oncompletetarget", gameObject));

            // Country rises by one only when a move actually starts, so it counts the row's steps
            // from where it began.
            GameManager.Instance.Country++;
            Debug.Log("Country is" + GameManager.Instance.Country);
        }
    }

    void Back1()
    {
        check1 = true;

        // The limit is tested before the move, as in Next1, so x = -17.9 passes the test and ends
        // at -19.9. Country falls by one for each move that starts.
        if (GameObject.Find("Countries").transform.localPosition.x > -17.95f && iTween.Count(GameObject.Find("Countries")) == 0)
        {
            iTween.MoveTo(GameObject.Find("Countries"), iTween.Hash(
                "x", GameObject.Find("Countries").transform.localPosition.x - 2,
                "y", 0f,
                "islocal", true,
                "time", 0.4f,
                "easetype", iTween.EaseType.linear,
                "oncomplete", string.Empty, "oncompletetarget", gameObject));

            GameManager.Instance.Country--;
            Debug.Log("Country is" + GameManager.Instance.Country);
        }
    }

    void Next2()
    {
        check2 = true;
        GameObject.Find("Back2").GetComponent<tk2dButton>().enabled = true;

        if (GameObject.Find("Back2").GetComponent<ScaleBtnEffect>() == null)
        {
            GameObject.Find("Back2").AddComponent<ScaleBtnEffect>().enabled = true;
        }

        // Next2 shrinks Blink to nothing in 0.1 seconds instead of moving it.
        GameObject.Find("Blink").transform.DOScale(new Vector3(0, 0, 0), 0.1f).OnComplete(() =>
        {
        });
        // The Dances row uses the same 2-unit step as Countries, with its own limits of -0.32 and
        // -11.93 and a fixed local y of -0.8.
        if (GameObject.Find("Dances").transform.localPosition.x < -0.32f && iTween.Count(GameObject.Find("Dances")) == 0)
        {
            iTween.MoveTo(GameObject.Find("Dances"), iTween.Hash(
            "x", GameObject.Find("Dances").transform.localPosition.x + 2,
            "y", -0.8f,
            "islocal", true,
            "time", 0.4f,
            "easetype", iTween.EaseType.linear,
            "oncomplete", string.Empty, "oncompletetarget", gameObject));

            GameManager.Instance.Dances++;
            Debug.Log("Dance is" + GameManager.Instance.Dances);
        }
    }

    void Back2()
    {
        check2 = true;

        if (GameObject.Find("Dances").transform.localPosition.x > -11.93f && iTween.Count(GameObject.Find("Dances")) == 0)
        {
            iTween.MoveTo(GameObject.Find("Dances"), iTween.Hash(
                "x", GameObject.Find("Dances").transform.localPosition.x - 2,
                "y", -0.8f,
                "islocal", true,
                "time", 0.4f,
                "easetype", iTween.EaseType.linear,
                "oncomplete", string.Empty, "oncompletetarget", gameObject));

            GameManager.Instance.Dances--;
            Debug.Log("Dance is" + GameManager.Instance.Dances);
        }

    }

    /// <summary>
    /// Resets Counter to 1, both enter counters to 0 and concatName to empty. It then disables the
    /// four arrow buttons, sets LevelName to Letter and loads BTCMLoading.
    /// </summary>
    void ClickGo()
    {
        GameManager.Instance.Counter = 1;
        GameManager.Instance.EnterCounter = 0;
        GameManager.Instance.EnterCounter2 = 0;
        GameManager.Instance.concatName = string.Empty;

        GameObject.Find("Next1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Next2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Back1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Back2").GetComponent<tk2dButton>().enabled = false;

        GameManager.Instance.LevelName = "Letter";

        UnityEngine.Application.LoadLevel("BTCMLoading");
    }

    void Update()
    {
        // The reveal waits until Keyboard's x scale reaches zero or less; check limits it to one
        // run per scene load.
        if (GameObject.Find("Keyboard").transform.localScale.x <= 0 && !check)
        {
            countries.SetActive(true);
            Dances.SetActive(true);
            GameObject.Find("Next1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("Next2").GetComponent<tk2dButton>().enabled = true;

            // This AddComponent has no guard of its own; only the check flag stops it from adding
            // another ButtonEffect each frame.
            GameObject.Find("Next1").AddComponent<ButtonEffect>().enabled = true;
            GameObject.Find("Next2").AddComponent<ButtonEffect>().enabled = true;

            GameObject.Find("task2").GetComponent<AudioSource>().Play();
            GameObject.Find("task").GetComponent<AudioSource>().Play();

            GameObject.Find("Particle2").GetComponent<ParticleSystem>().Play();

            check = true;
        }

        // Runs once, after each row has been used at least once in either order.
        if (check1 && check2 && !Lastcheck)
        {
            GameObject.Find("Rounded").GetComponent<tk2dButton>().enabled = true;

            GameObject.Find("Rounded").AddComponent<ScaleBtnEffect>().enabled = true;

            GameObject.Find("task4").GetComponent<AudioSource>().Play();
            GameObject.Find("task").GetComponent<AudioSource>().Play();
            GameObject.Find("Particle5").GetComponent<ParticleSystem>().Play();

            Lastcheck = true;
        }
    }

    
}
