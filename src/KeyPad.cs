/*
 * Each key of an on-screen keyboard carries this component, and the key's GameObject name is the
 * text it types. GameManager.Instance.Counter picks the phase: 1 collects a name of up to four
 * characters and 2 collects an age of up to two. Typed text builds up in the shared
 * GameManager.Instance.concatName, and EnterCounter or EnterCounter2 tracks key presses. Update
 * adds a ScaleBtnEffect to Enter once a counter reaches its threshold. Enter in the name phase
 * stores the name, clears the buffer, switches panels and re-runs Start. Enter in the age phase
 * shrinks the whole keyboard away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class KeyPad : MonoBehaviour
{
    string space;
    string Bspace;
    string name;
    public GameObject namedata;
    public GameObject Age;
    bool Naming; 
        bool Ages;
    public GameObject NameToShow;
    /// <summary>
    /// Static, so every key shares these flags, and each key's Start sets them back to false.
    /// </summary>
    static bool check;
    static bool check2;
    void Start()
    {
        check = false;
        check2 = false;
        // Counter is 1 on first entry and becomes 2 when Enter is pressed in the name phase, so
        // Start takes the age branch when it is re-run.
        if (GameManager.Instance.Counter == 1)
        {
            Naming = true;
            Ages = false;
            namedata.SetActive(true);
            Age.SetActive(false);
        }
        else if (GameManager.Instance.Counter == 2)
        {
            Naming = false;
            Ages = true;
            namedata.SetActive(false);
            Age.SetActive(true);

            // In the age phase the letter keys stop responding, so only keys not in this list can
            // type.
            GameObject.Find("A").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("B").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("C").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("D").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("E").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("F").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("G").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("H").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("I").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("J").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("K").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("L").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("M").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("N").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("O").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("P").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("Q").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("R").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("S").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("T").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("U").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("V").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("w").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("X").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("Y").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("Z").GetComponent<tk2dButton>().enabled = false;

        }
        Debug.Log("Counter is " + GameManager.Instance.Counter);
        Debug.Log("Concat is " + GameManager.Instance.concatName);
        Debug.Log("age Bool "+Ages);
        Debug.Log("Name Bool "+Naming);
        // Points this key's own tk2dButton at its own GameObject.
        gameObject.GetComponent<tk2dButton>().targetObject = gameObject;
    }
    IEnumerator OnAlphasClick()
    {
        Debug.Log("condition  start");
        // Space is excluded here and is not matched below, so it only reaches the final else
        // branch, which logs and waits.
        if (gameObject.transform.name != "Space" && gameObject.transform.name != "Backspace" && gameObject.transform.name != "Enter")
        {
            Debug.Log("condition  Step1");
            if (namedata.activeSelf)
            {
                Debug.Log("condition  Step2");
                if (Naming == true && GameManager.Instance.Counter == 1)
                {
                    Debug.Log("condition  Step3");
                    // Counts every letter press in the name phase, including presses ignored once
                    // four characters are in. Update reacts when it reaches 4.
                    GameManager.Instance.EnterCounter += 1;
                    print("Enter1" + GameManager.Instance.EnterCounter);
                    // Caps the name at four characters. For example, "ANN" plus "A" gives "ANNA",
                    // and a fifth press leaves the text unchanged.
                    if (GameManager.Instance.concatName.Length < 4)
                    {
                        Debug.Log("condition  Step4");
                        name = gameObject.transform.name;
                        GameManager.Instance.concatName = GameManager.Instance.concatName + name;
                        GameObject.Find("Name").GetComponent<tk2dTextMesh>().text = GameManager.Instance.concatName;
                    }
                }
            }
            else if (Age.activeSelf)
            {
                Debug.Log("condition else step1");
                // Counts every press in the age phase, before the length check. Update reacts at
                // 2.
                GameManager.Instance.EnterCounter2 += 1;
                // Caps the age at two characters. Typing one character re-enables Enter.
                if (GameManager.Instance.concatName.Length < 2)
                {
                    print("Enter2" + GameManager.Instance.EnterCounter2);
                    Debug.Log("condition else step3");
                    name = gameObject.transform.name;
                    GameObject.Find("Enter").GetComponent<tk2dButton>().enabled = true;
                    GameManager.Instance.concatName = GameManager.Instance.concatName + name;
                    GameObject.Find("Age").GetComponent<tk2dTextMesh>().text = GameManager.Instance.concatName;
                }
            }
        }
        else if (gameObject.transform.name == "Backspace")
        {
            // Guard against an empty buffer. Remove drops the last character, so "ANN" becomes
            // "AN", and the matching counter is stepped back.
            if (GameManager.Instance.concatName.Length > 0)
            {
                GameManager.Instance.concatName = GameManager.Instance.concatName.Remove(GameManager.Instance.concatName.Length - 1);
                if (Naming = true && GameManager.Instance.Counter == 1)
                {
                    GameObject.Find("Name").GetComponent<tk2dTextMesh>().text = GameManager.Instance.concatName;
                    GameManager.Instance.EnterCounter -= 1;
                }
                else
                {
                    GameObject.Find("Age").GetComponent<tk2dTextMesh>().text = GameManager.Instance.concatName;
                    GameManager.Instance.EnterCounter2 -= 1;
                }
            }
        }
        else if (gameObject.transform.name == "Enter")
        {
            if (namedata.activeSelf)
            {
                // Moves to the age phase and resets the name press count, so the Update threshold
                // does not carry over.
                GameManager.Instance.Counter = 2;
                GameManager.Instance.EnterCounter = 0;
                Naming = false;
                Ages = true;
                GameObject.Find("task1").GetComponent<AudioSource>().Play();
                GameObject.Find("task").GetComponent<AudioSource>().Play();
                GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Blink").transform.DOMoveY(0.03f, 1, false).SetDelay(.15f)
                 .OnComplete(() => {
                     GameObject.Find("Blink").GetComponent<Animator>().Play("blink");
                 });
                // Saves the finished name before concatName is cleared further down, because the
                // age is typed into the same buffer.
                GameManager.Instance.concatNameFinal = GameManager.Instance.concatName;
                GameObject.Find("NameToShow").GetComponent<tk2dTextMesh>().text = GameManager.Instance.concatNameFinal;
                Debug.Log("Counter is " + GameManager.Instance.Counter);
                GameObject.Find("Enter").GetComponent<tk2dButton>().enabled = false;
                // Stops any iTween running on Enter and tweens its scale back to 1 over 0.1 s.
                iTween.Stop(GameObject.Find("Enter"));
                GameObject.Find("Enter").transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f)
                 .OnComplete(() =>
                 {
                 });


                namedata.SetActive(false);
                Age.SetActive(true);
                GameManager.Instance.concatName = string.Empty;
                // After 0.3 s, re-runs Start on this instance. With Counter now 2, it disables the
                // letter keys and resets both check flags.
                yield return new WaitForSeconds(0.3f);
                Start();

            }
            else if (Age.activeSelf)
            {
                // Ends input. Only EnterCounter is reset here, while EnterCounter2 and concatName
                // keep the age.
                Naming = false;
                Ages = false;
                GameManager.Instance.EnterCounter = 0;
                Debug.Log("Counter is " + GameManager.Instance.Counter);
                GameObject.Find("Blink").transform.DOMoveY(-.804f, 1, false).SetDelay(.15f)
               .OnComplete(() => {
                   GameObject.Find("Blink").GetComponent<Animator>().Play("blink");
               });
                iTween.Stop(GameObject.Find("Enter"));
                GameObject.Find("Enter").transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f)
                 .OnComplete(() =>
                 {
                 });
                yield return new WaitForSeconds(0.3f);
                GameObject.Find("Cartoon").GetComponent<AudioSource>().Play();
                // Shrinks the whole keyboard to zero scale over 0.5 s after the cartoon sound
                // starts.
                GameObject.Find("Keyboard").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5f)
             .OnComplete(() =>
             {

             });


            }

        }
        else {
            Debug.Log("la la la l ala la");
            yield return new WaitForSeconds(0.5f);
        }

       

    }

    private void Update()
    {
        // The check flags are shared by all the keys, so Enter gets one component, not one a
        // key, and not another every frame.
        if (GameManager.Instance.EnterCounter >= 4 && !check)
        {

            GameObject.Find("Enter").AddComponent<ScaleBtnEffect>();
            GameObject.Find("Blink").GetComponent<Animator>().Play("blinkidl");
            check = true;

        }

        // The threshold of 2 matches the two-character age limit, just as 4 matches the name limit
        // above.
        if (GameManager.Instance.EnterCounter2 >= 2 && !check2)
        {

            GameObject.Find("Enter").AddComponent<ScaleBtnEffect>();
            GameObject.Find("Blink").GetComponent<Animator>().Play("blinkidl");
            check2 = true;

        }
    }
}
