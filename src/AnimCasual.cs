/*
 * Holds five copies of one doll-animation stepper, one per outfit style, each playing named clips
 * on the Doll1 animator. In the DanceStudio scene every method plays that style's idle clip.
 * Elsewhere each method reads GameManager.OnceMore, then DanceFinal, to choose the next clip and
 * bump that counter by one. ResetDoll runs steps at counter values 2 to 5 and hands off at 6. The
 * other four methods run steps at 2 to 4 and hand off at 5. The hand-off plays idle and calls
 * NextCome on Dancing for OnceMore, or on FinalDance for DanceFinal.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
public class AnimCasual : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    /// <summary>
    /// Each call looks up Doll1 by name again, so an active object with that name and an Animator
    /// must exist whenever this runs.
    /// </summary>
    public void ResetDoll()
    {
        // In DanceStudio only CasualIdle plays; neither counter is read or changed.
        if (SceneManager.GetActiveScene().name == "DanceStudio")
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualIdle");
        }
        else
        {
            // OnceMore takes priority: DanceFinal is consulted only when OnceMore is not 2 to 6.
            // Starting from OnceMore 2, four calls play CasualStep2, Step3, Step4 and Step5 and
            // leave the counter at 3, 4, 5 and 6.
            if (GameManager.Instance.OnceMore == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep2");
                GameManager.Instance.OnceMore = 3;
            }
            else if (GameManager.Instance.OnceMore == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep3");
                GameManager.Instance.OnceMore = 4;
            }
            else if (GameManager.Instance.OnceMore == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep4");
                GameManager.Instance.OnceMore = 5;
            }
            else if (GameManager.Instance.OnceMore == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep5");
                GameManager.Instance.OnceMore = 6;
            }
            else if (GameManager.Instance.OnceMore == 6)
            {
                // At 6 the counter is not written, so a further call lands here again, replays
                // idle and calls Dancing.NextCome again.
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualIdle");
                GameObject.Find("Dancing").GetComponent<Dancing>().NextCome();
            }
            else if (GameManager.Instance.DanceFinal == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep2");
                GameManager.Instance.DanceFinal = 3;
            }
            else if (GameManager.Instance.DanceFinal == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep3");
                GameManager.Instance.DanceFinal = 4;
            }
            else if (GameManager.Instance.DanceFinal == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep4");
                GameManager.Instance.DanceFinal = 5;
            }
            else if (GameManager.Instance.DanceFinal == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep5");
                GameManager.Instance.DanceFinal = 6;
            }
            else if (GameManager.Instance.DanceFinal == 6)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualIdle");
                GameObject.Find("FinalDance").GetComponent<FinalDance>().NextCome();
            }
        }
    }

    //film
    public void ResetDoll2()
    {
        // This variant uses the Film clips; in DanceStudio it plays FilmIdle only.
        if (SceneManager.GetActiveScene().name == "DanceStudio")
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmIdle");
        }
        else
        {
            // This sequence is one step shorter than the casual one. OnceMore 2, 3 and 4 play
            // FilmStep2 to FilmStep4 and move the counter to 3, 4 and 5, so the hand-off comes at
            // 5. With OnceMore at 6, no OnceMore branch matches and the DanceFinal checks run
            // instead.
            if (GameManager.Instance.OnceMore == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep2");
                GameManager.Instance.OnceMore = 3;
            }
            else if (GameManager.Instance.OnceMore == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep3");
                GameManager.Instance.OnceMore = 4;
            }
            else if (GameManager.Instance.OnceMore == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep4");
                GameManager.Instance.OnceMore = 5;
            }
            else if (GameManager.Instance.OnceMore == 5)
            {
                // The hand-off leaves OnceMore at 5, so another call repeats FilmIdle and
                // NextCome.
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmIdle");
                GameObject.Find("Dancing").GetComponent<Dancing>().NextCome();
            }
            else if (GameManager.Instance.DanceFinal == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep2");
                GameManager.Instance.DanceFinal = 3;
            }
            else if (GameManager.Instance.DanceFinal == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep3");
                GameManager.Instance.DanceFinal = 4;
            }
            else if (GameManager.Instance.DanceFinal == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep4");
                GameManager.Instance.DanceFinal = 5;
            }
            else if (GameManager.Instance.DanceFinal == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmIdle");
                GameObject.Find("FinalDance").GetComponent<FinalDance>().NextCome();
            }
        }
    }


    /// <summary>
    /// Same shape as ResetDoll2, with Party clips: steps at counter values 2, 3 and 4, and the
    /// hand-off at 5.
    /// </summary>
    public void ResetDollParty()
    {
        if (SceneManager.GetActiveScene().name == "DanceStudio")
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyIdle");
        }
        else
        {
            // Example: with OnceMore 3, one call plays PartyStep3 and sets 4; the next plays
            // PartyStep4 and sets 5; the third plays PartyIdle and calls Dancing.NextCome.
            if (GameManager.Instance.OnceMore == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep2");
                GameManager.Instance.OnceMore = 3;
            }
            else if (GameManager.Instance.OnceMore == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep3");
                GameManager.Instance.OnceMore = 4;
            }
            else if (GameManager.Instance.OnceMore == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep4");
                GameManager.Instance.OnceMore = 5;
            }
            else if (GameManager.Instance.OnceMore == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyIdle");
                GameObject.Find("Dancing").GetComponent<Dancing>().NextCome();
            }
            else if (GameManager.Instance.DanceFinal == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep2");
                GameManager.Instance.DanceFinal = 3;
            }
            else if (GameManager.Instance.DanceFinal == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep3");
                GameManager.Instance.DanceFinal = 4;
            }
            else if (GameManager.Instance.DanceFinal == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep4");
                GameManager.Instance.DanceFinal = 5;
            }
            else if (GameManager.Instance.DanceFinal == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyIdle");
                GameObject.Find("FinalDance").GetComponent<FinalDance>().NextCome();
            }
        }
    }

    /// <summary>
    /// Same three-step shape as ResetDollParty, with Royal clips and the hand-off at counter 5.
    /// </summary>
    public void ResetDollRoyal()
    {
        if (SceneManager.GetActiveScene().name == "DanceStudio")
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalIdle");
        }
        else
        {
            if (GameManager.Instance.OnceMore == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep2");
                GameManager.Instance.OnceMore = 3;
            }
            else if (GameManager.Instance.OnceMore == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep3");
                GameManager.Instance.OnceMore = 4;
            }
            else if (GameManager.Instance.OnceMore == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep4");
                GameManager.Instance.OnceMore = 5;
            }
            else if (GameManager.Instance.OnceMore == 5)
            {
                // OnceMore stays at 5 here; only the steps at 2 to 4 advance it.
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalIdle");
                GameObject.Find("Dancing").GetComponent<Dancing>().NextCome();
            }
            else if (GameManager.Instance.DanceFinal == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep2");
                GameManager.Instance.DanceFinal = 3;
            }
            else if (GameManager.Instance.DanceFinal == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep3");
                GameManager.Instance.DanceFinal = 4;
            }
            else if (GameManager.Instance.DanceFinal == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep4");
                GameManager.Instance.DanceFinal = 5;
            }
            else if (GameManager.Instance.DanceFinal == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalIdle");
                GameObject.Find("FinalDance").GetComponent<FinalDance>().NextCome();
            }
        }
    }

    /// <summary>
    /// Same three-step shape again, with Western clips and the hand-off at 5.
    /// </summary>
    public void ResetDollWestern()
    {
        if (SceneManager.GetActiveScene().name == "DanceStudio")
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternIdle");
        }
        else
        {
            if (GameManager.Instance.OnceMore == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep2");
                GameManager.Instance.OnceMore = 3;
            }
            else if (GameManager.Instance.OnceMore == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep3");
                GameManager.Instance.OnceMore = 4;
            }
            else if (GameManager.Instance.OnceMore == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep4");
                GameManager.Instance.OnceMore = 5;
            }
            else if (GameManager.Instance.OnceMore == 5)
            {
                // This is the last OnceMore state, and it does not advance the counter.
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternIdle");
                GameObject.Find("Dancing").GetComponent<Dancing>().NextCome();
            }
            else if (GameManager.Instance.DanceFinal == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep2");
                GameManager.Instance.DanceFinal = 3;
            }
            else if (GameManager.Instance.DanceFinal == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep3");
                GameManager.Instance.DanceFinal = 4;
            }
            else if (GameManager.Instance.DanceFinal == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep4");
                GameManager.Instance.DanceFinal = 5;
            }
            else if (GameManager.Instance.DanceFinal == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternIdle");
                GameObject.Find("FinalDance").GetComponent<FinalDance>().NextCome();
            }
        }
    }




    // Update is called once per frame
    void Update()
    {
    }
}
