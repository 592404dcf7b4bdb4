/*
 * Runs a dress-up screen where the player picks a shirt, trousers and shoes, and buys locked item
 * slots with coins saved in PlayerPrefs under "TotalCoins". DressUp chooses one of three item bars
 * and records it in GameManager.Instance.BarNum. It then reads one saved "D{bar}lock{slot}" key
 * per slot to show each slot as locked or unlocked. Unlocking charges coins and writes those same
 * keys. The three DressingStart handlers swap sprites on the character and store the chosen type
 * in GameManager. Each handler also raises a flag, and Update polls the flags: once all three are
 * set it calls NextCome a single time and shows the next button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class Dressing : MonoBehaviour {

    /// <summary>
    /// Dress1, Dress2 and Dress3 are the three item panels that DressUp switches between, so only
    /// one is active at a time. This class references the other fields here nowhere.
    /// </summary>
    public GameObject Dress1,Dress2,Dress3,Dress4,Dress5,Dress6,Dress7,Dress8,Dress9,D1,D21,D31,D41,D51,D71,D81,R91,L91;
    /// <summary>
    /// Set by DressingStart as soon as any shirt slot is picked. It is one of the three flags
    /// Update checks before it shows the next button.
    /// </summary>
    bool check1 = false;
    /// <summary>
    /// Set by DressingStart2 when any trouser slot is picked. It is the second of the three flags
    /// Update waits on.
    /// </summary>
    bool check2 = false;
    /// <summary>
    /// Set by DressingStart9 when any shoe slot is picked. It is the third of the three flags
    /// Update waits on.
    /// </summary>
    bool check3 = false;
    bool check4 = false;
    bool check5 = false;
    /// <summary>
    /// Latch that stops Update from calling NextCome more than once. Without it, the sounds,
    /// particles, tween and an extra ButtonEffect component would repeat every frame once all three
    /// items are chosen.
    /// </summary>
    bool checkLast = false;

    public GameObject Bar1,Bar2,Bar3;
    public tk2dTextMesh CoinText; 

    /// <summary>
    /// Unity calls this once before the first Update. It resets the screen to its starting state
    /// and opens the DB1 panel.
    /// </summary>
    void Start()
    {
        // The flags are already false from their initialisers. Setting them again here restates
        // the rule that the next button needs fresh picks of all three item kinds on this screen.
        check1 = false;
        check2 = false;
        check3 = false;
        check4 = false;
        check5 = false;
        checkLast = false;
        // Clears the stored outfit choices in the shared GameManager singleton. A slot that is
        // never picked on this screen therefore stays at type 0.
        GameManager.Instance.ShirtType = 0;
        GameManager.Instance.PentType = 0;
        GameManager.Instance.SendelType = 0;
		// DB1 grows to local scale (1,1) over one second with an elastic ease. Claim later shrinks
		// it back to zero.
		iTween.ScaleTo(GameObject.Find ("DB1"), iTween.Hash("y",1f, "x",1f, "time", 1f, "isLocal", true, "easeType",iTween.EaseType.easeOutElastic,"oncomplete", string.Empty, "oncompletetarget",this.gameObject));
        GameObject.Find("ParticleFinal").GetComponent<ParticleSystem>().Play();

        // This text shows GameManager's CoinCounter only until the first Update. After that,
        // Update rewrites the same text every frame from the PlayerPrefs "TotalCoins" value.
        GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = GameManager.Instance.CoinCounter.ToString();
    }

    /// <summary>
    /// Pays a fixed reward of 200 coins and closes the DB1 panel. After a delay, ClaimDone
    /// re-enables the three buttons.
    /// </summary>
    void Claim()
    {
        GameObject.Find("ParticleFinal").GetComponent<ParticleSystem>().Stop();
        // The reward goes into two separate counters: the in-memory GameManager.CoinCounter here
        // and the saved PlayerPrefs total two lines down. Each gets 200 added on its own.
        GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter + 200;
        GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
        // PlayerPrefs.GetInt returns 0 for a missing key, so the first claim on a fresh install
        // stores 200. With 50 saved coins the new total is 250.
        PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 200);
        Debug.Log("PlayerPref coins wala = " + PlayerPrefs.GetInt("TotalCoins"));
        // DB1 shrinks to scale zero over 0.1 seconds, which hides the panel opened in Start.
        iTween.ScaleTo(GameObject.Find("DB1"), iTween.Hash("y", 0f, "x", 0f, "time", .1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));
        // The 1.2 second delay lets the shrink tween and the Particle1 burst play before ClaimDone
        // makes the background transparent and re-enables the buttons.
        Invoke("ClaimDone", 1.2f);

    }
    /// <summary>
    /// Runs only from the Invoke in Claim. It sets the blackbg sprite to alpha 0 and turns on Btn1,
    /// Btn2 and Btn3.
    /// </summary>
    void ClaimDone()
    {
        // White with alpha 0 leaves the SpriteRenderer fully transparent, so the dark backdrop
        // disappears while its object stays active.
        GameObject.Find("blackbg").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Btn1").GetComponent<Button>().interactable = true;
        GameObject.Find("Btn2").GetComponent<Button>().interactable = true;
        GameObject.Find("Btn3").GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Buys item slot num on the current bar. The price tier comes from the slot number and the
    /// saved coin total, and the slot is marked as bought for the bar held in
    /// GameManager.Instance.BarNum.
    /// </summary>
    public void Unlocking(int num)
    {
        
        // The click sound plays first on every call, whether the purchase succeeds or the
        // not-enough-coins popup appears.
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        // The tests are strict and run in order. With 120 coins and num 2, the first branch
        // charges 30. With 50 coins and num 6, or exactly 30 coins, no branch buys, so the
        // not-enough-coins message appears.
        if (PlayerPrefs.GetInt("TotalCoins") > 30 && num <= 4)
        {
            // Scaling the Price label to zero hides it without deactivating the object.
            // GameObject.Find only finds active objects, so an inactive label could not be found
            // again by name later.
            GameObject.Find("Price" + num).transform.localScale = new Vector3(0, 0, 0);
            // The lock overlay stops taking clicks and becomes fully transparent. After that, the
            // item button D{num} below it is the one the player can press.
            GameObject.Find("lock" + num).GetComponent<Button>().interactable = false;
            GameObject.Find("lock" + num).GetComponent<Image>().color = new Color(1, 1, 1, 0);
            // Turns on the item button of the same index. For num 3 that is the object named "D3",
            // the same object DressUp and the DressingStart handlers use.
            GameObject.Find("D" + num).GetComponent<Button>().interactable = true;
            // The tier-one price is 30. For example, 45 saved coins pass the "> 30" test and leave
            // 15.
            int getTotalCoins = (PlayerPrefs.GetInt("TotalCoins") - 30);
            PlayerPrefs.SetInt("TotalCoins", getTotalCoins);
            // The key joins the bar and the slot. With BarNum 2 and num 5 it reads "D2lock5",
            // which DressUp reads back when bar 2 is opened again. The guard writes 1 only when
            // the stored value is still 0.
            if(PlayerPrefs.GetInt("D"+GameManager.Instance.BarNum+"lock"+num)==0)
            {
                PlayerPrefs.SetInt("D" + GameManager.Instance.BarNum + "lock" + num,1);
            }
            // Logs the saved flag, which is 1 after a purchase.
            print(PlayerPrefs.GetInt("D" + GameManager.Instance.BarNum + "lock" + num));
        }
        else if (PlayerPrefs.GetInt("TotalCoins") > 60 && num <= 8)
        {
            GameObject.Find("lock" + num).GetComponent<Button>().interactable = false;
            GameObject.Find("lock" + num).GetComponent<Image>().color = new Color(1, 1, 1, 0);
            GameObject.Find("D" + num).GetComponent<Button>().interactable = true;
            // The tier-two price is 60. For example, 61 coins leave 1. This branch hides the price
            // after charging, while the first branch hides it before, and both end in the same
            // state.
            int getTotalCoins = (PlayerPrefs.GetInt("TotalCoins") - 60);
            PlayerPrefs.SetInt("TotalCoins", getTotalCoins);
            GameObject.Find("Price" + num).transform.localScale = new Vector3(0, 0, 0);
            if (PlayerPrefs.GetInt("D" + GameManager.Instance.BarNum + "lock" + num) == 0)
            {
                PlayerPrefs.SetInt("D" + GameManager.Instance.BarNum + "lock" + num, 1);
            }
            print(PlayerPrefs.GetInt("D" + GameManager.Instance.BarNum + "lock" + num));
        }
        else if (PlayerPrefs.GetInt("TotalCoins") > 100 && num <= 12)
        {
            GameObject.Find("lock" + num).GetComponent<Button>().interactable = false;
            GameObject.Find("lock" + num).GetComponent<Image>().color = new Color(1, 1, 1, 0);
            GameObject.Find("D" + num).GetComponent<Button>().interactable = true;
            // The tier-three price is 100. For example, 101 coins leave 1.
            int getTotalCoins = (PlayerPrefs.GetInt("TotalCoins") - 100);
            PlayerPrefs.SetInt("TotalCoins", getTotalCoins);
            GameObject.Find("Price" + num).transform.localScale = new Vector3(0, 0, 0);     
            if (PlayerPrefs.GetInt("D" + GameManager.Instance.BarNum + "lock" + num) == 0)
            {
                PlayerPrefs.SetInt("D" + GameManager.Instance.BarNum + "lock" + num, 1);
            }
            print(PlayerPrefs.GetInt("D" + GameManager.Instance.BarNum + "lock" + num));
        }
        else
        {
            // Every failed tier lands here. The NotCoins popup grows to full scale in 0.1 seconds
            // and is shown for the 1.7 second delay below.
            iTween.ScaleTo(GameObject.Find("NotCoins"), iTween.Hash("x", 1f, "y", 1f, "time", .1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));
            // NotEnoughCoins shrinks the popup again after 1.7 seconds. Each failed tap schedules
            // its own call.
            Invoke("NotEnoughCoins", 1.7f);
        }
    }
    /// <summary>
    /// The only caller is the Invoke in Unlocking. It shrinks NotCoins back to zero scale.
    /// </summary>
    void NotEnoughCoins()
    {
        iTween.ScaleTo(GameObject.Find("NotCoins"), iTween.Hash("x", 0f, "y", 0f, "time", .1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));    
    }
    /// <summary>
    /// Scrolls the Content object to local y 1189 and plays the Magical sound. DressUp schedules it
    /// so that a newly opened bar slides into view.
    /// </summary>
    void MoveLast()
    {
        // Only the y axis is named in the hash, so iTween moves Content vertically to 1189 over
        // one second with an elastic ease.
        iTween.MoveTo(GameObject.Find("Content"), iTween.Hash("y", 1189f, "time", 1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));
        GameObject.Find("Magical").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Opens item bar num (1, 2 or 3). It stores the choice in BarNum, shows the matching panel,
    /// and refreshes each slot's lock state from the saved "D{num}lock{slot}" keys. Any other num
    /// only plays the sound.
    /// </summary>
    public void DressUp(int num)
    {
        // The sound plays before the bar check, so it plays for any num.
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        // Bar 1 refreshes slots 2 to 11. This code never sets slot 1 to locked, so it keeps
        // whatever state the scene gives it.
        if (num == 1)
        {
            // BarNum must be set here before Unlocking runs, because Unlocking builds its save key
            // from it. Buying slot 4 while bar 1 is open writes "D1lock4".
            GameManager.Instance.BarNum = num;
            // Exactly one of the three panels is active after this. Opening bar 1 hides panels 2
            // and 3.
            Dress1.SetActive(true);
            Dress2.SetActive(false);
            Dress3.SetActive(false);
            // The scroll starts 1.2 seconds later, after the panel switch and lock refresh done in
            // this call.
            Invoke("MoveLast", 1.2f);
            // A stored 0, which is also what a missing key returns, means slot 2 has not been
            // bought for bar 1. The item button is disabled, the lock image is opaque and the
            // price is shown at full scale.
            if(PlayerPrefs.GetInt("D1lock2")==0)
            {   
                GameObject.Find("D2").GetComponent<Button>().interactable = false;
                GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price2").transform.localScale = new Vector3(1, 1, 1);
            }
            // This test is the exact opposite of the one above, so exactly one of the two blocks
            // runs for each slot. A bought slot has the lock made transparent, the price hidden
            // and the button enabled, which matches what Unlocking sets.
            if(PlayerPrefs.GetInt("D1lock2") != 0)
            {
                GameObject.Find("D2").GetComponent<Button>().interactable = true;
                GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price2").transform.localScale = new Vector3(0, 0, 0);
            }


            // Slot 3 uses the same locked/unlocked pair. Each slot has its own key, so buying slot
            // 2 on bar 1 leaves slot 3 locked.
            if(PlayerPrefs.GetInt("D1lock3")==0)
            {
                GameObject.Find("D3").GetComponent<Button>().interactable = false;
                GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price3").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock3") != 0)
            {
                GameObject.Find("D3").GetComponent<Button>().interactable = true;
                GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price3").transform.localScale = new Vector3(0, 0, 0);
            }


            // The object names come from the slot index: slot 4 uses D4, lock4 and Price4, the
            // same names Unlocking builds from "D"/"lock"/"Price" plus num.
            if(PlayerPrefs.GetInt("D1lock4")==0)
            {
                GameObject.Find("D4").GetComponent<Button>().interactable = false;
                GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price4").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock4") != 0)
            {
                GameObject.Find("D4").GetComponent<Button>().interactable = true;
                GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price4").transform.localScale = new Vector3(0, 0, 0);
            }


            if(PlayerPrefs.GetInt("D1lock5")==0)
            {
                GameObject.Find("D5").GetComponent<Button>().interactable = false;
                GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price5").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock5") != 0)
            {
                GameObject.Find("D5").GetComponent<Button>().interactable = true;
                GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price5").transform.localScale = new Vector3(0, 0, 0);
            }


            // Slot 6 costs 60 in Unlocking, but the display here works the same way whatever the
            // price tier.
            if(PlayerPrefs.GetInt("D1lock6")==0)
            {
                GameObject.Find("D6").GetComponent<Button>().interactable = false;
                GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price6").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock6") != 0)
            {
                GameObject.Find("D6").GetComponent<Button>().interactable = true;
                GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price6").transform.localScale = new Vector3(0, 0, 0);
            }


            if(PlayerPrefs.GetInt("D1lock7")==0)
            {
                GameObject.Find("D7").GetComponent<Button>().interactable = false;
                GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price7").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock7") != 0)
            {
                GameObject.Find("D7").GetComponent<Button>().interactable = true;
                GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price7").transform.localScale = new Vector3(0, 0, 0);
            }
            // Slot 8 is the last slot bar 2 refreshes, while bars 1 and 3 go further.
            if(PlayerPrefs.GetInt("D1lock8")==0)
            {
                GameObject.Find("D8").GetComponent<Button>().interactable = false;
                GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price8").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock8") != 0)
            {
                GameObject.Find("D8").GetComponent<Button>().interactable = true;
                GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price8").transform.localScale = new Vector3(0, 0, 0);
            }


            // Slots 9 to 11 are refreshed on bar 1 but not on bar 2. In Unlocking these slots are
            // in the 100-coin tier.
            if(PlayerPrefs.GetInt("D1lock9")==0)
            {
                GameObject.Find("D9").GetComponent<Button>().interactable = false;
                GameObject.Find("lock9").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price9").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock9") != 0)
            {
                GameObject.Find("D9").GetComponent<Button>().interactable = true;
                GameObject.Find("lock9").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price9").transform.localScale = new Vector3(0, 0, 0);
            }


            // Bar 1 reads "D1lock10" here. A purchase of slot 10 made while bar 3 was open is
            // saved under "D3lock10" and does not unlock it on bar 1.
            if(PlayerPrefs.GetInt("D1lock10")==0)
            {
                GameObject.Find("D10").GetComponent<Button>().interactable = false;
                GameObject.Find("lock10").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price10").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock10") != 0)
            {
                GameObject.Find("D10").GetComponent<Button>().interactable = true;
                GameObject.Find("lock10").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price10").transform.localScale = new Vector3(0, 0, 0);
            }


            // Slot 11 is the last slot bar 1 refreshes. Slot 12 is refreshed only when bar 3 is
            // opened.
            if(PlayerPrefs.GetInt("D1lock11")==0)
            {
                GameObject.Find("D11").GetComponent<Button>().interactable = false;
                GameObject.Find("lock11").GetComponent<Image>().color = new Color(1, 1, 1, 1);
            	GameObject.Find("Price11").transform.localScale = new Vector3(1, 1, 1);
            }
            if(PlayerPrefs.GetInt("D1lock11") != 0)
            {
                GameObject.Find("D11").GetComponent<Button>().interactable = true;
                GameObject.Find("lock11").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            	GameObject.Find("Price11").transform.localScale = new Vector3(0, 0, 0);
            }
        }
        // Bar 2 refreshes slots 2 to 8 only. The lock, price and button objects for slots 9 and
        // above keep whatever state the last refresh or purchase left them in.
        if (num == 2)
        {
            // BarNum becomes 2, so purchases made now are saved under keys such as "D2lock3".
            GameManager.Instance.BarNum = num;
            // Activates panel 2 and hides panels 1 and 3 so that only one bar shows.
            Dress2.SetActive(true);
            Dress1.SetActive(false);
            Dress3.SetActive(false);
            Invoke("MoveLast", 1.2f);
            // Same pair of opposite tests as bar 1, but reading the "D2" keys, so each bar keeps
            // its own purchases.
            if (PlayerPrefs.GetInt("D2lock2") == 0)
            {
                GameObject.Find("D2").GetComponent<Button>().interactable = false;
                GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price2").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D2lock2") != 0)
            {
                GameObject.Find("D2").GetComponent<Button>().interactable = true;
                GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price2").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D2lock3") == 0)
            {
                GameObject.Find("D3").GetComponent<Button>().interactable = false;
                GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price3").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D2lock3") != 0)
            {
                GameObject.Find("D3").GetComponent<Button>().interactable = true;
                GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price3").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D2lock4") == 0)
            {
                GameObject.Find("D4").GetComponent<Button>().interactable = false;
                GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price4").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D2lock4") != 0)
            {
                GameObject.Find("D4").GetComponent<Button>().interactable = true;
                GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price4").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D2lock5") == 0)
            {
                GameObject.Find("D5").GetComponent<Button>().interactable = false;
                GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price5").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D2lock5") != 0)
            {
                GameObject.Find("D5").GetComponent<Button>().interactable = true;
                GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price5").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D2lock6") == 0)
            {
                GameObject.Find("D6").GetComponent<Button>().interactable = false;
                GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price6").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D2lock6") != 0)
            {
                GameObject.Find("D6").GetComponent<Button>().interactable = true;
                GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price6").transform.localScale = new Vector3(0, 0, 0);
            }


            // Slot 7 on bar 2 reads "D2lock7" and is independent of slot 7 on bars 1 and 3.
            if (PlayerPrefs.GetInt("D2lock7") == 0)
            {
                GameObject.Find("D7").GetComponent<Button>().interactable = false;
                GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price7").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D2lock7") != 0)
            {
                GameObject.Find("D7").GetComponent<Button>().interactable = true;
                GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price7").transform.localScale = new Vector3(0, 0, 0);
            }
            // Slot 8 is the last slot bar 2 checks. It is in the 60-coin tier of Unlocking.
            if (PlayerPrefs.GetInt("D2lock8") == 0)
            {
                GameObject.Find("D8").GetComponent<Button>().interactable = false;
                GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price8").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D2lock8") != 0)
            {
                GameObject.Find("D8").GetComponent<Button>().interactable = true;
                GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price8").transform.localScale = new Vector3(0, 0, 0);
            }

        }
        // Bar 3 refreshes the widest range, slots 2 to 12, and reads the "D3" keys.
        if (num == 3)
        {
            // BarNum becomes 3, so purchases made now are saved under "D3lock{slot}".
            GameManager.Instance.BarNum = num;
            // Activates panel 3 and hides panels 1 and 2.
            Dress3.SetActive(true);
            Dress2.SetActive(false);
            Dress1.SetActive(false);
            Invoke("MoveLast", 1.2f);
            // A stored 0 for "D3lock2" shows slot 2 as locked, and any other value shows it as
            // unlocked.
            if (PlayerPrefs.GetInt("D3lock2") == 0)
            {
                GameObject.Find("D2").GetComponent<Button>().interactable = false;
                GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price2").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock2") != 0)
            {
                GameObject.Find("D2").GetComponent<Button>().interactable = true;
                GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price2").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D3lock3") == 0)
            {
                GameObject.Find("D3").GetComponent<Button>().interactable = false;
                GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price3").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock3") != 0)
            {
                GameObject.Find("D3").GetComponent<Button>().interactable = true;
                GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price3").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D3lock4") == 0)
            {
                GameObject.Find("D4").GetComponent<Button>().interactable = false;
                GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price4").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock4") != 0)
            {
                GameObject.Find("D4").GetComponent<Button>().interactable = true;
                GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price4").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D3lock5") == 0)
            {
                GameObject.Find("D5").GetComponent<Button>().interactable = false;
                GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price5").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock5") != 0)
            {
                GameObject.Find("D5").GetComponent<Button>().interactable = true;
                GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price5").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D3lock6") == 0)
            {
                GameObject.Find("D6").GetComponent<Button>().interactable = false;
                GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price6").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock6") != 0)
            {
                GameObject.Find("D6").GetComponent<Button>().interactable = true;
                GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price6").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D3lock7") == 0)
            {
                GameObject.Find("D7").GetComponent<Button>().interactable = false;
                GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price7").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock7") != 0)
            {
                GameObject.Find("D7").GetComponent<Button>().interactable = true;
                GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price7").transform.localScale = new Vector3(0, 0, 0);
            }
            if (PlayerPrefs.GetInt("D3lock8") == 0)
            {
                GameObject.Find("D8").GetComponent<Button>().interactable = false;
                GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price8").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock8") != 0)
            {
                GameObject.Find("D8").GetComponent<Button>().interactable = true;
                GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price8").transform.localScale = new Vector3(0, 0, 0);
            }


            // Slots 9 to 12 on bar 3 fall in the 100-coin tier of Unlocking, which needs more than
            // 100 saved coins.
            if (PlayerPrefs.GetInt("D3lock9") == 0)
            {
                GameObject.Find("D9").GetComponent<Button>().interactable = false;
                GameObject.Find("lock9").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price9").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock9") != 0)
            {
                GameObject.Find("D9").GetComponent<Button>().interactable = true;
                GameObject.Find("lock9").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price9").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D3lock10") == 0)
            {
                GameObject.Find("D10").GetComponent<Button>().interactable = false;
                GameObject.Find("lock10").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price10").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock10") != 0)
            {
                GameObject.Find("D10").GetComponent<Button>().interactable = true;
                GameObject.Find("lock10").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price10").transform.localScale = new Vector3(0, 0, 0);
            }


            if (PlayerPrefs.GetInt("D3lock11") == 0)
            {
                GameObject.Find("D11").GetComponent<Button>().interactable = false;
                GameObject.Find("lock11").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price11").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock11") != 0)
            {
                GameObject.Find("D11").GetComponent<Button>().interactable = true;
                GameObject.Find("lock11").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price11").transform.localScale = new Vector3(0, 0, 0);
            }


            // Only bar 3 reads and sets the slot 12 objects. The 100-coin tier of Unlocking also
            // covers slot 12.
            if (PlayerPrefs.GetInt("D3lock12") == 0)
            {
                GameObject.Find("D12").GetComponent<Button>().interactable = false;
                GameObject.Find("lock12").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Price12").transform.localScale = new Vector3(1, 1, 1);
            }
            if (PlayerPrefs.GetInt("D3lock12") != 0)
            {
                GameObject.Find("D12").GetComponent<Button>().interactable = true;
                GameObject.Find("lock12").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Price12").transform.localScale = new Vector3(0, 0, 0);
            }
        }
    }

    /// <summary>
    /// Applies shirt choice no to the character. It plays the happy animation and effects, moves
    /// the selection box onto the chosen slot, sets check1, and for no 1 to 11 stores ShirtType and
    /// loads that dress's torso and arm sprites.
    /// </summary>
    public void DressingStart(int no)
    {
        // The Girl1 Animator jumps straight to its "Girl1Happy" state each time a shirt is picked.
        GameObject.Find("Girl1").GetComponent<Animator>().Play("Girl1Happy");
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        GameObject.Find("Particle4").GetComponent<ParticleSystem>().Play();
        // The Box highlight is reparented under the chosen slot button D{no} and set to local
        // position zero, so it sits centred on that slot. The same Box object is shared by all
        // three handlers, so the highlight follows the latest pick.
        GameObject.Find("Box").transform.parent = GameObject.Find("D" + no).transform;
        GameObject.Find("Box").transform.localPosition = new Vector3(0, 0, 0);
        // The Box is made fully opaque here. This class sets it to opaque only and never hides it.
        GameObject.Find("Box").GetComponent<Image>().color = new Color(1, 1, 1, 1);
        // The flag is set before the number is checked, so even a no outside 1 to 11 counts as a
        // shirt pick for Update.
        check1 = true;
        // Each branch sets ShirtType to the same number and loads sprites from the Resources
        // folder "Dress{no}". For example, no 4 loads "Dress4/Body" and "Dress4/URA".
        if (no == 1)
        {
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
            GameManager.Instance.ShirtType=1;
            // Resources.Load returns null when the path does not exist, which would leave the
            // SpriteRenderer with no sprite.
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/Body");
            // Both arm renderers, ULA and URA, receive the same "URA" sprite from the dress
            // folder.
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/URA");
        }
        // The item sounds follow a four-step cycle through the shirt slots: task1, task5, task6,
        // task7, then back to task1 for no 5 and no 9.
        if (no == 2)
        {
            GameManager.Instance.ShirtType = 2;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/URA");
            GameObject.Find("task5").GetComponent<AudioSource>().Play();
        }
        if (no == 3)
        {
            GameManager.Instance.ShirtType = 3;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/URA");
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
        }
        if (no == 4)
        {
            GameManager.Instance.ShirtType = 4;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/URA");
            GameObject.Find("task7").GetComponent<AudioSource>().Play();
        }
        // no 5 starts the second round of the sound cycle with task1.
        if (no == 5)
        {
            GameManager.Instance.ShirtType = 5;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/URA");
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
        }
        if (no == 6)
        {
            GameManager.Instance.ShirtType = 6;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/URA");
            GameObject.Find("task5").GetComponent<AudioSource>().Play();
        }
        if (no == 7)
        {
            GameManager.Instance.ShirtType = 7;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/URA");
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
        }
        if (no == 8)
        {
            GameManager.Instance.ShirtType = 8;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/URA");
            GameObject.Find("task7").GetComponent<AudioSource>().Play();
        }
        if (no == 9)
        {
            GameManager.Instance.ShirtType = 9;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/URA");
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
        }
        // no 10 plays task5 and no 11 plays task6, continuing the same cycle.
        if (no == 10)
        {
            GameManager.Instance.ShirtType = 10;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/URA");
            GameObject.Find("task5").GetComponent<AudioSource>().Play();
        }
        if (no == 11)
        {
            GameManager.Instance.ShirtType = 11;
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress11/Body");
            GameObject.Find("ULA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress11/URA");
            GameObject.Find("URA").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress11/URA");
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
        }
    }

    /// <summary>
    /// Applies trouser choice no. It shares the animation, particle and Box-highlight steps of
    /// DressingStart, sets check2, and for no 1 to 8 stores PentType and loads four leg sprites.
    /// </summary>
    public void DressingStart2(int no)
    {
        GameObject.Find("Girl1").GetComponent<Animator>().Play("Girl1Happy");
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        GameObject.Find("Particle4").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Box").transform.parent = GameObject.Find("D" + no).transform;
        GameObject.Find("Box").transform.localPosition = new Vector3(0, 0, 0);
        GameObject.Find("Box").GetComponent<Image>().color = new Color(1, 1, 1, 1);
        // Like check1, this is set for any no, before the branches run.
        check2 = true;
        // Each branch loads the URL, ULL and LLL sprites from one "Dress{n}" folder and stores a
        // PentType.
        if (no == 1)
        {
            GameManager.Instance.PentType=1;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/LLL");
            // Both lower-leg renderers, LLL and LRL, receive the "LLL" sprite.
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/LLL");
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
        }
        if (no == 2)
        {
            GameManager.Instance.PentType = 2;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/LLL");
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/LLL");
            GameObject.Find("task5").GetComponent<AudioSource>().Play();
        }
        if (no == 3)
        {
            GameManager.Instance.PentType = 3;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/LLL");
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/LLL");
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
        }
        if (no == 4)
        {
            GameManager.Instance.PentType = 4;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/LLL");
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/LLL");
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
        }
        if (no == 5)
        {
            GameManager.Instance.PentType = 5;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/LLL");
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/LLL");
            GameObject.Find("task5").GetComponent<AudioSource>().Play();
        }
        if (no == 6)
        {
            GameManager.Instance.PentType = 6;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/LLL");
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/LLL");
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
        }
        // For this slot, PentType and the sprite folder both use 9, so the stored type follows the
        // folder number rather than no.
        if (no == 7)
        {
            GameManager.Instance.PentType = 9;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/LLL");
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/LLL");
            GameObject.Find("task7").GetComponent<AudioSource>().Play();
        }
        // For this slot, PentType and the sprite folder both use 10, matching the folder number as
        // in the branch above.
        if (no == 8)
        {
            GameManager.Instance.PentType = 10;
            GameObject.Find("URL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/URL");
            GameObject.Find("ULL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/ULL");
            GameObject.Find("LLL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/LLL");
            GameObject.Find("LRL").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/LLL");
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
        }
    }
    /// <summary>
    /// Applies shoe choice no. It plays the ParticleShoe effect, moves the Box highlight, sets
    /// check3, and for no 1 to 12 stores SendelType = no and loads a left and a right shoe sprite.
    /// Unlike the shirt and trouser handlers, it does not play the Girl1Happy animation.
    /// </summary>
    public void DressingStart9(int no)
    {
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        // Shoe picks use their own ParticleShoe system instead of Particle4.
        GameObject.Find("ParticleShoe").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Box").transform.parent = GameObject.Find("D" + no).transform;
        GameObject.Find("Box").transform.localPosition = new Vector3(0, 0, 0);
        GameObject.Find("Box").GetComponent<Image>().color = new Color(1, 1, 1, 1);
        // The third flag Update needs. It is set for any no before the branches run.
        check3 = true;
        // The sprite names append 90 + no to "L" and "R" in the "D9s" folder. For example, no 1
        // gives "D9s/L91" and "D9s/R91", and no 9 gives L99 and R99.
        if (no == 1)
        {
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
            // SendelType equals no for every branch, 1 to 12.
            GameManager.Instance.SendelType=1;
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L91");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R91");
        }
        if (no == 2)
        {
            GameManager.Instance.SendelType = 2;
            GameObject.Find("task5").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L92");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R92");
        }
        if (no == 3)
        {
            GameManager.Instance.SendelType = 3;
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L93");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R93");
        }
        if (no == 4)
        {
            GameManager.Instance.SendelType = 4;
            GameObject.Find("task7").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L94");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R94");
        }
        if (no == 5)
        {
            GameManager.Instance.SendelType = 5;
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L95");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R95");
        }
        if (no == 6)
        {
            GameManager.Instance.SendelType = 6;
            GameObject.Find("task5").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L96");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R96");
        }
        if (no == 7)
        {
            GameManager.Instance.SendelType = 7;
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L97");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R97");
        }
        if (no == 8)
        {
            GameManager.Instance.SendelType = 8;
            GameObject.Find("task7").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L98");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R98");
        }
        if (no == 9)
        {
            GameManager.Instance.SendelType = 9;
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L99");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R99");
        }
        // Following the 90 + no rule, no 10 gives "D9s/L100" and "D9s/R100". This branch plays
        // task6, while the four-step cycle of the earlier branches would give task5 here.
        if (no == 10)
        {
            GameManager.Instance.SendelType = 10;
            GameObject.Find("task6").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L100");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R100");
        }
        if (no == 11)
        {
            GameManager.Instance.SendelType = 11;
            GameObject.Find("task7").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L101");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R101");
        }
        // no 12 is the highest shoe slot and gives "D9s/L102" and "D9s/R102".
        if (no == 12)
        {
            GameManager.Instance.SendelType = 12;
            GameObject.Find("task1").GetComponent<AudioSource>().Play();
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L102");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/R102");
        }
    }
    /// <summary>
    /// Leaves this screen for the "MakeUp" scene.
    /// </summary>
    private void Go()
    {
        // BarNum is cleared first, so the next screen and any later Unlocking call do not inherit
        // the bar chosen here.
        GameManager.Instance.BarNum = 0;
        // Application.LoadLevel loads the scene by name and replaces this scene's objects.
        Application.LoadLevel("MakeUp");
    }


    /// <summary>
    /// Shows the next button once an outfit is complete. Update calls it only once, after the
    /// shirt, trouser and shoe flags are all true.
    /// </summary>
    void NextCome()
    {
        GameObject.Find("task2").GetComponent<AudioSource>().Play();
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        GameObject.Find("Particle4").GetComponent<ParticleSystem>().Play();
        // NextGo slides to the local position (-4.26, -0.22) over 0.8 seconds with a linear ease.
        // The z axis is not in the hash, so it is left unchanged.
        iTween.MoveTo(GameObject.Find("NextGo"), iTween.Hash("x", -4.26f, "y", -0.22f, "time", 0.8f, "isLocal", true, "easeType", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));
        // AddComponent puts a new ButtonEffect on NextGo. The checkLast latch in Update makes this
        // happen once per screen.
        GameObject.Find("NextGo").AddComponent<ButtonEffect>().enabled = true;
    }
    /// <summary>
    /// Runs every frame. It fires NextCome once when the outfit is complete and keeps the coin
    /// label in step with the saved total.
    /// </summary>
    void Update()
    {
        // Example: after a shirt and trousers are picked only check1 and check2 are true, so
        // nothing happens. The first shoe pick makes all three true, and checkLast is still false,
        // so NextCome runs on that frame.
        if (check1 == true && check2 == true && check3 == true && checkLast==false)
        {
            NextCome();
            // Latching here right after the call means later frames skip this block even though
            // the three flags stay true.
            checkLast = true;
        }
        // The "00" format pads to at least two digits: 5 shows as "05", 0 as "00", and 230 as
        // "230". Because this runs every frame, the label follows purchases in Unlocking and the
        // reward in Claim.
        GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
    }
}
