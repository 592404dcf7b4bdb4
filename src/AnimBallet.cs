/*
 * Drives the Doll1 animator through a ballet step sequence, one state per ResetDoll call. In the
 * DanceStudio scene each call only returns the doll to idle. Elsewhere the shared GameManager
 * counters OnceMore and DanceFinal pick the next clip, and that counter goes up by one. When a
 * counter reaches 6, the doll goes idle and NextCome is called on the Dancing or FinalDance
 * object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
public class AnimBallet : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    public void ResetDoll()
    {
        // The scene name is compared exactly, and in DanceStudio neither counter is read or
        // written.
        if (SceneManager.GetActiveScene().name == "DanceStudio")
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletIdle");
        }
        else
        {
            // OnceMore is checked before DanceFinal, so DanceFinal is left alone while OnceMore
            // holds 2 to 6. Starting from OnceMore 2, successive calls play BalletStep2, Step3,
            // Step4 and Step5, moving the counter to 3, 4, 5 and 6.
            if (GameManager.Instance.OnceMore == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep2");
                GameManager.Instance.OnceMore = 3;
            }
            else if (GameManager.Instance.OnceMore == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep3");
                GameManager.Instance.OnceMore = 4;
            }
            else if (GameManager.Instance.OnceMore == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep4");
                GameManager.Instance.OnceMore = 5;
            }
            else if (GameManager.Instance.OnceMore == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep5");
                GameManager.Instance.OnceMore = 6;
            }
            else if (GameManager.Instance.OnceMore == 6)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletIdle");
                // This branch does not write OnceMore, so a later call with it still at 6 plays
                // idle and calls NextCome again.
                GameObject.Find("Dancing").GetComponent<Dancing>().NextCome();
            }
            else if (GameManager.Instance.DanceFinal == 2)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep2");
                GameManager.Instance.DanceFinal = 3;
            }
            else if (GameManager.Instance.DanceFinal == 3)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep3");
                GameManager.Instance.DanceFinal = 4;
            }
            else if (GameManager.Instance.DanceFinal == 4)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep4");
                GameManager.Instance.DanceFinal = 5;
            }
            else if (GameManager.Instance.DanceFinal == 5)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep5");
                GameManager.Instance.DanceFinal = 6;
            }
            else if (GameManager.Instance.DanceFinal == 6)
            {
                GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletIdle");
                GameObject.Find("FinalDance").GetComponent<FinalDance>().NextCome();
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
