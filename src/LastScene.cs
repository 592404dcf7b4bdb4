/*
 * Final scene: sets GameManager's rate-call flag, shows the RateUSDailouge callout three seconds
 * later, and loads the previous build index while Escape is held.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LastScene : MonoBehaviour
{
    void Start()
    {
        GameManager.Instance.b_isRateCall = true;
        StartCoroutine(nameof(RateUsCall));
    }

    IEnumerator RateUsCall()
    {
        yield return new WaitForSeconds(3);
        FindObjectOfType<RateUSDailouge>().ShowCallOut();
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
