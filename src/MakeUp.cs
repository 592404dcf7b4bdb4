/*
 * Runs a dress-up screen in which the player picks a category, unlocks items with coins and
 * applies one item per category to a character. Start clears the six selection fields on the
 * GameManager singleton. DressUp stores the chosen category in GameManager.BarNum and, once a
 * tween finishes, shows that category's button panel and sets each slot's lock state from
 * PlayerPrefs keys built as "M" + category + "lock" + slot. Unlocking spends "TotalCoins" and
 * writes a key of the same form, so it only matches the shown panel after DressUp has run. Each
 * MakeUpStart variant applies an item, records it in GameManager and sets one check flag; Update
 * calls NextCome once all six flags are set.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MakeUp : MonoBehaviour {

    /// <summary>
    /// Panels Btn1 to Btn6, set in the inspector; when a DressUp tween completes, the panel
    /// matching the category is turned on and the other five are turned off.
    /// </summary>
    public GameObject Btn1;
	public GameObject Btn2;
	public GameObject Btn3;
	public GameObject Btn4;
	public GameObject Btn5;
	public GameObject Btn6;
	/// <summary>
	/// Held as references so they can be switched on with SetActive. GameObject.Find only returns
	/// active objects, so the MakeUpStart methods activate these before they look them up by name
	/// to change the sprite.
	/// </summary>
	public GameObject Sticker;
	public GameObject Necles;
	public GameObject Earing1;
	public GameObject Earing2;

	/// <summary>
	/// One flag per category, set by the method that applies that category: check1 by MakeUpStart6
	/// (lips), check2 by MakeUpStart5 (eyes), check3 by MakeUpStart4 (hair), check4 by MakeUpStart3
	/// (sticker), check5 by MakeUpStart2 (earrings), check6 by MakeUpStart (necklace). Nothing in
	/// this class sets them back to false.
	/// </summary>
	bool check1;
	bool check2;
	bool check3;
	bool check4;
	bool check5;
	bool check6;
	/// <summary>
	/// Set right after Update calls NextCome, so the tween and the added ButtonEffect happen a
	/// single time even though the flag test runs every frame.
	/// </summary>
	bool checkLast;
	public tk2dTextMesh CoinText;
	/// <summary>
	/// Shows GameManager.CoinCounter in the "CoinText" mesh. The first Update replaces that text
	/// with the PlayerPrefs "TotalCoins" value, so this text only lasts until then. The six
	/// selections are zeroed so that each category reads 0 until the player picks an item on this
	/// screen.
	/// </summary>
	void Start () {
		GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = GameManager.Instance.CoinCounter.ToString();
		GameManager.Instance.Neclec = 0;
		GameManager.Instance.Earing = 0;
		GameManager.Instance.Sticker = 0;
		GameManager.Instance.Eye = 0;
		GameManager.Instance.Lips = 0;
		GameManager.Instance.Hair = 0;
	}
	
	/// <summary>
	/// Reacts to a category button. The sounds, the particle effect and GameManager.BarNum take
	/// effect at once. The panel swap and the lock refresh run in each tween's OnComplete, after
	/// the 0.2 s delay and the move of "Bar1" to x 3.27. For any num outside 1 to 6 the method
	/// still plays the effects and stores BarNum, but no tween starts and no panel changes.
	/// </summary>
	public void DressUp(int num){
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("task1").GetComponent<AudioSource>().Play();
		GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
		// Written before any tween starts so that a later Unlocking call builds its keys from this
		// category. For example, DressUp(2) followed by Unlocking(5) writes "M2lock5".
		GameManager.Instance.BarNum = num;

		// Category 1 refreshes slots 2 to 8 from keys "M1lock2" to "M1lock8". Slot 1 has no key
		// and no lock check, so D1 keeps whatever state the scene gives it.
		if(num == 1){
			GameObject.Find("Bar1").transform.DOMoveX(3.27f,-0.46f).SetDelay(0.2f).OnComplete(()=>{

				Btn1.SetActive(true);
				Btn2.SetActive(false);
				Btn3.SetActive(false);
				Btn4.SetActive(false);
				Btn5.SetActive(false);
				Btn6.SetActive(false);



                // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a slot that was
                // never bought shows as locked. In that case its D button is disabled, the lock
                // image is opaque (alpha 1) and the price is scaled to 1. A stored nonzero value
                // makes the button usable, sets the lock image to alpha 0 and scales the price to
                // 0.
                if (PlayerPrefs.GetInt("M1lock2") == 0)
                {
                    GameObject.Find("D2").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price2").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D2").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price2").transform.localScale = new Vector3(0, 0, 0);
                }



                if (PlayerPrefs.GetInt("M1lock3") == 0)
                {
                    GameObject.Find("D3").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price3").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D3").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price3").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M1lock4") == 0)
                {
                    GameObject.Find("D4").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price4").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D4").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price4").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M1lock5") == 0)
                {
                    GameObject.Find("D5").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price5").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D5").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price5").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M1lock6") == 0)
                {
                    GameObject.Find("D6").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price6").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D6").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price6").transform.localScale = new Vector3(0, 0, 0);
                }



                if (PlayerPrefs.GetInt("M1lock7") == 0)
                {
                    GameObject.Find("D7").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price7").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D7").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price7").transform.localScale = new Vector3(0, 0, 0);
                }



                if (PlayerPrefs.GetInt("M1lock8") == 0)
                {
                    GameObject.Find("D8").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price8").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D8").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price8").transform.localScale = new Vector3(0, 0, 0);
                }
				
			});

		}
		// Category 2 uses the same per-slot pattern with keys "M2lock2" to "M2lock8". D2 to D8,
		// lock2 to lock8 and Price2 to Price8 are the same scene objects for every category; only
		// the key prefix changes.
		if(num == 2){
			GameObject.Find("Bar1").transform.DOMoveX(3.27f,-0.46f).SetDelay(0.2f).OnComplete(()=>{
				
				
				Btn1.SetActive(false);
				Btn2.SetActive(true);
				Btn3.SetActive(false);
				Btn4.SetActive(false);
				Btn5.SetActive(false);
				Btn6.SetActive(false);

                if (PlayerPrefs.GetInt("M2lock2") == 0)
                {
                    GameObject.Find("D2").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price2").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D2").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price2").transform.localScale = new Vector3(0, 0, 0);
                }



                if (PlayerPrefs.GetInt("M2lock3") == 0)
                {
                    GameObject.Find("D3").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price3").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D3").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price3").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M2lock4") == 0)
                {
                    GameObject.Find("D4").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price4").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D4").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price4").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M2lock5") == 0)
                {
                    GameObject.Find("D5").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price5").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D5").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price5").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M2lock6") == 0)
                {
                    GameObject.Find("D6").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price6").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D6").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price6").transform.localScale = new Vector3(0, 0, 0);
                }



                if (PlayerPrefs.GetInt("M2lock7") == 0)
                {
                    GameObject.Find("D7").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price7").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D7").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock7").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price7").transform.localScale = new Vector3(0, 0, 0);
                }



                if (PlayerPrefs.GetInt("M2lock8") == 0)
                {
                    GameObject.Find("D8").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price8").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D8").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock8").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price8").transform.localScale = new Vector3(0, 0, 0);
                }
				
			});
			
		}
		// Category 3 reads only "M3lock2" to "M3lock6". The lock7/D7 and lock8/D8 objects are not
		// touched here and keep the state the previous refresh left them in.
		if(num == 3){
			GameObject.Find("Bar1").transform.DOMoveX(3.27f,-0.46f).SetDelay(0.2f).OnComplete(()=>{
				
				
				Btn1.SetActive(false);
				Btn2.SetActive(false);
				Btn3.SetActive(true);
				Btn4.SetActive(false);
				Btn5.SetActive(false);
				Btn6.SetActive(false);

                if (PlayerPrefs.GetInt("M3lock2") == 0)
                {
                    GameObject.Find("D2").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price2").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D2").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock2").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price2").transform.localScale = new Vector3(0, 0, 0);
                }



                if (PlayerPrefs.GetInt("M3lock3") == 0)
                {
                    GameObject.Find("D3").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price3").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D3").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock3").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price3").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M3lock4") == 0)
                {
                    GameObject.Find("D4").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price4").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D4").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock4").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price4").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M3lock5") == 0)
                {
                    GameObject.Find("D5").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price5").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D5").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock5").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price5").transform.localScale = new Vector3(0, 0, 0);
                }


                if (PlayerPrefs.GetInt("M3lock6") == 0)
                {
                    GameObject.Find("D6").GetComponent<Button>().interactable = false;
                    GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Price6").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("D6").GetComponent<Button>().interactable = true;
                    GameObject.Find("lock6").GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Price6").transform.localScale = new Vector3(0, 0, 0);
                }
				
			});
			
		}
		// Category 4 refreshes slots 2 to 8 from "M4lock2" to "M4lock8", using the same pattern as
		// category 1.
		if(num == 4){
			GameObject.Find("Bar1").transform.DOMoveX(3.27f,-0.46f).SetDelay(0.2f).OnComplete(()=>{
				
				
				Btn1.SetActive(false);
				Btn2.SetActive(false);
				Btn3.SetActive(false);
				Btn4.SetActive(true);
				Btn5.SetActive(false);
				Btn6.SetActive(false);
				

				if(PlayerPrefs.GetInt("M4lock2") == 0){
					GameObject.Find("D2").GetComponent<Button>().interactable = false;
					GameObject.Find("lock2").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price2").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D2").GetComponent<Button>().interactable = true;
					GameObject.Find("lock2").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price2").transform.localScale = new Vector3(0,0,0);
				}

				
				if(PlayerPrefs.GetInt("M4lock3") == 0){
					GameObject.Find("D3").GetComponent<Button>().interactable = false;
					GameObject.Find("lock3").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price3").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D3").GetComponent<Button>().interactable = true;
					GameObject.Find("lock3").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price3").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M4lock4") == 0){
					GameObject.Find("D4").GetComponent<Button>().interactable = false;
					GameObject.Find("lock4").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price4").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D4").GetComponent<Button>().interactable = true;
					GameObject.Find("lock4").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price4").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M4lock5") == 0){
					GameObject.Find("D5").GetComponent<Button>().interactable = false;
					GameObject.Find("lock5").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price5").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D5").GetComponent<Button>().interactable = true;
					GameObject.Find("lock5").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price5").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M4lock6") == 0){
					GameObject.Find("D6").GetComponent<Button>().interactable = false;
					GameObject.Find("lock6").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price6").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D6").GetComponent<Button>().interactable = true;
					GameObject.Find("lock6").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price6").transform.localScale = new Vector3(0,0,0);
				}

				

				if(PlayerPrefs.GetInt("M4lock7") == 0){
					GameObject.Find("D7").GetComponent<Button>().interactable = false;
					GameObject.Find("lock7").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price7").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D7").GetComponent<Button>().interactable = true;
					GameObject.Find("lock7").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price7").transform.localScale = new Vector3(0,0,0);
				}
				
				
				
				if(PlayerPrefs.GetInt("M4lock8") == 0){
					GameObject.Find("D8").GetComponent<Button>().interactable = false;
					GameObject.Find("lock8").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price8").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D8").GetComponent<Button>().interactable = true;
					GameObject.Find("lock8").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price8").transform.localScale = new Vector3(0,0,0);
				}
				
			});
			
		}
		// Category 5 refreshes slots 2 to 6 from "M5lock2" to "M5lock6". Slots 7 and 8 are left as
		// they are.
		if(num == 5){
			GameObject.Find("Bar1").transform.DOMoveX(3.27f,-0.46f).SetDelay(0.2f).OnComplete(()=>{
				
				
				Btn1.SetActive(false);
				Btn2.SetActive(false);
				Btn3.SetActive(false);
				Btn4.SetActive(false);
				Btn5.SetActive(true);
				Btn6.SetActive(false);
				

				if(PlayerPrefs.GetInt("M5lock2") == 0){
					GameObject.Find("D2").GetComponent<Button>().interactable = false;
					GameObject.Find("lock2").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price2").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D2").GetComponent<Button>().interactable = true;
					GameObject.Find("lock2").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price2").transform.localScale = new Vector3(0,0,0);
				}
				
				
				
				
				if(PlayerPrefs.GetInt("M5lock3") == 0){
					GameObject.Find("D3").GetComponent<Button>().interactable = false;
					GameObject.Find("lock3").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price3").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D3").GetComponent<Button>().interactable = true;
					GameObject.Find("lock3").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price3").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M5lock4") == 0){
					GameObject.Find("D4").GetComponent<Button>().interactable = false;
					GameObject.Find("lock4").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price4").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D4").GetComponent<Button>().interactable = true;
					GameObject.Find("lock4").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price4").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M5lock5") == 0){
					GameObject.Find("D5").GetComponent<Button>().interactable = false;
					GameObject.Find("lock5").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price5").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D5").GetComponent<Button>().interactable = true;
					GameObject.Find("lock5").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price5").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M5lock6") == 0){
					GameObject.Find("D6").GetComponent<Button>().interactable = false;
					GameObject.Find("lock6").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price6").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D6").GetComponent<Button>().interactable = true;
					GameObject.Find("lock6").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price6").transform.localScale = new Vector3(0,0,0);
				}
				
				
			});
			
		}
		// Category 6 refreshes slots 2 to 6 from "M6lock2" to "M6lock6". Slots 7 and 8 are left as
		// they are.
		if(num == 6){
			GameObject.Find("Bar1").transform.DOMoveX(3.27f,-0.46f).SetDelay(0.2f).OnComplete(()=>{
				
				
				Btn1.SetActive(false);
				Btn2.SetActive(false);
				Btn3.SetActive(false);
				Btn4.SetActive(false);
				Btn5.SetActive(false);
				Btn6.SetActive(true);
				

				if(PlayerPrefs.GetInt("M6lock2") == 0){
					GameObject.Find("D2").GetComponent<Button>().interactable = false;
					GameObject.Find("lock2").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price2").transform.localScale = new Vector3(1,1,1);
				} else{
					GameObject.Find("D2").GetComponent<Button>().interactable = true;
					GameObject.Find("lock2").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price2").transform.localScale = new Vector3(0,0,0);
				}
				
				
				
				if(PlayerPrefs.GetInt("M6lock3") == 0){
					GameObject.Find("D3").GetComponent<Button>().interactable = false;
					GameObject.Find("lock3").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price3").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D3").GetComponent<Button>().interactable = true;
					GameObject.Find("lock3").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price3").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M6lock4") == 0){
					GameObject.Find("D4").GetComponent<Button>().interactable = false;
					GameObject.Find("lock4").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price4").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D4").GetComponent<Button>().interactable = true;
					GameObject.Find("lock4").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price4").transform.localScale = new Vector3(0,0,0);
				}
				
				
				if(PlayerPrefs.GetInt("M6lock5") == 0){
					GameObject.Find("D5").GetComponent<Button>().interactable = false;
					GameObject.Find("lock5").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price5").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D5").GetComponent<Button>().interactable = true;
					GameObject.Find("lock5").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price5").transform.localScale = new Vector3(0,0,0);
				}

				
				if(PlayerPrefs.GetInt("M6lock6") == 0){
					GameObject.Find("D6").GetComponent<Button>().interactable = false;
					GameObject.Find("lock6").GetComponent<Image>().color = new Color (1,1,1,1);
					GameObject.Find("Price6").transform.localScale = new Vector3(1,1,1);
				} else {
					GameObject.Find("D6").GetComponent<Button>().interactable = true;
					GameObject.Find("lock6").GetComponent<Image>().color = new Color (1,1,1,0);
					GameObject.Find("Price6").transform.localScale = new Vector3(0,0,0);
				}
				
				
			});
			
		}
	}
	
	/// <summary>
	/// Applies necklace number no: it sets check6, stores no in GameManager.Neclec and moves the
	/// "Box" highlight onto the chosen D button. For no = 3, Box becomes a child of D3 and the
	/// "Necles" sprite becomes "Necleses/Nec3". A value outside 1 to 8 still sets the flag, Neclec
	/// and the highlight but changes no sprite. If no object named "D" + no exists, the Find
	/// returns null and reading its transform throws.
	/// </summary>
	public void MakeUpStart(int no)
	{
		
		check6 = true;
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Particle2").GetComponent<ParticleSystem>().Play();
		// Assigning transform.parent keeps the world position, so localPosition is reset
		// afterwards to put Box at the button's origin. The reset has to come after the reparent;
		// done before it, the offset would be relative to the old parent.
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+no).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3 (0,0,0);
		// Box is made fully opaque here, so it stays hidden until the first item is picked in any
		// category.
		GameObject.Find("Box").GetComponent<Image>().color = new Color(1,1,1,1);
		GameManager.Instance.Neclec = no;
		if (no == 1) {
			// The SetActive call has to come before the Find on the next lines, since
			// GameObject.Find does not see inactive objects.
			Necles.SetActive(true);
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec1");
			
		}
		if (no == 2) {
			Necles.SetActive(true);
			GameObject.Find("task2").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec2");
			
		}
		if (no == 3) {
			Necles.SetActive(true);
			GameObject.Find("task3").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec3");
			
		}
		if (no == 4) {
			Necles.SetActive(true);
			GameObject.Find("task4").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec4");
			
		}
		if (no == 5) {
			Necles.SetActive(true);
			GameObject.Find("task5").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec5");
			
		}
		if (no == 6) {
			Necles.SetActive(true);
			GameObject.Find("task6").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec6");
			
		}
		if (no == 7) {
			Necles.SetActive(true);
			GameObject.Find("task7").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec7");
			
		}
		// Item 8 plays the "task1" sound instead of a "task8" source, while its sprite is still
		// "Nec8".
		if (no == 8) {
			Necles.SetActive(true);
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
			GameObject.Find("Necles").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec8");
			
		}
	}
	/// <summary>
	/// Applies earring pair number no (1 to 8): it sets check5, stores no in GameManager.Earing and
	/// moves the Box highlight as the necklace method does. Both Earing1 and Earing2 are switched
	/// on and given the same sprite, for example "Earing/Ear4" for no = 4. Item 8 reuses the
	/// "task1" sound.
	/// </summary>
	public void MakeUpStart2(int no)
	{
		
		check5 = true;
		GameManager.Instance.Earing = no;
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+no).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3 (0,0,0);
		GameObject.Find("Box").GetComponent<Image>().color = new Color(1,1,1,1);
		if (no == 1) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear1");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear1");
			
		}
		if (no == 2) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear2");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear2");
			GameObject.Find("task2").GetComponent<AudioSource>().Play();
			
		}
		if (no == 3) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear3");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear3");
			GameObject.Find("task3").GetComponent<AudioSource>().Play();
			
		}
		if (no == 4) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear4");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear4");
			GameObject.Find("task4").GetComponent<AudioSource>().Play();
			
		}
		if (no == 5) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear5");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear5");
			GameObject.Find("task5").GetComponent<AudioSource>().Play();
			
		}
		if (no == 6) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear6");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear6");
			GameObject.Find("task6").GetComponent<AudioSource>().Play();
			
		}
		if (no == 7) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear7");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear7");
			GameObject.Find("task7").GetComponent<AudioSource>().Play();
			
		}
		if (no == 8) {
			Earing1.SetActive(true);
			Earing2.SetActive(true);
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear8");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear8");
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
			
		}
	}
	/// <summary>
	/// Applies sticker number no (1 to 6) to the "Sticker" renderer, for example "Stickers/St2" for
	/// no = 2. It stores no in GameManager.Sticker, sets check4 and plays the "Face" particle
	/// system. Values 7 and 8 move the highlight and set the flag but load no sprite.
	/// </summary>
	public void MakeUpStart3(int no)
	{
		GameManager.Instance.Sticker = no;
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Face").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+no).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3 (0,0,0);
		GameObject.Find("Box").GetComponent<Image>().color = new Color(1,1,1,1);
		check4 = true;
		if (no == 1) {
			// The Sticker object is activated before the name lookup, because Find would miss it
			// while it is inactive.
			Sticker.SetActive(true);
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St1");
		}
		if (no == 2) {
			GameObject.Find("task2").GetComponent<AudioSource>().Play();
			Sticker.SetActive(true);
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St2");
		}
		if (no == 3) {
			GameObject.Find("task3").GetComponent<AudioSource>().Play();
			Sticker.SetActive(true);
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St3");
		}
		if (no == 4) {
			GameObject.Find("task4").GetComponent<AudioSource>().Play();
			Sticker.SetActive(true);
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St4");
		}
		if (no == 5) {
			GameObject.Find("task5").GetComponent<AudioSource>().Play();
			Sticker.SetActive(true);
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St5");
		}
		if (no == 6) {
			GameObject.Find("task6").GetComponent<AudioSource>().Play();
			Sticker.SetActive(true);
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St6");
		}
	}
	/// <summary>
	/// Applies hair number no (1 to 8) by swapping the "Hair" sprite, for example "Hairs/Hair7" for
	/// no = 7. It stores no in GameManager.Hair and sets check3. This method never activates Hair,
	/// so that object must already be active for the Find to succeed. Item 8 plays "task1".
	/// </summary>
	public void MakeUpStart4(int no)
	{
		GameManager.Instance.Hair = no;
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Particle4").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+no).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3 (0,0,0);
		GameObject.Find("Box").GetComponent<Image>().color = new Color(1,1,1,1);
		check3 = true;
		if (no == 1) {
			
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair1");
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
		}
		if (no == 2) {
			
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair2");
			GameObject.Find("task2").GetComponent<AudioSource>().Play();
		}
		if (no == 3) {
			
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair3");
			GameObject.Find("task3").GetComponent<AudioSource>().Play();
		}
		if (no == 4) {
			
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair4");
			GameObject.Find("task4").GetComponent<AudioSource>().Play();
		}
		if (no == 5) {
			
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair5");
			GameObject.Find("task5").GetComponent<AudioSource>().Play();
		}
		if (no == 6) {
			
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair6");
			GameObject.Find("task6").GetComponent<AudioSource>().Play();
		}
		if (no == 7) {

			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair7");
			GameObject.Find("task7").GetComponent<AudioSource>().Play();
		}
		if (no == 8) {

			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair8");
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
		}
	}
	/// <summary>
	/// Applies eye style no (1 to 6). It makes both eyelid renderers opaque, gives them the same
	/// "Eyes/LidN" sprite and sets "EyeBlink" to "Eyes/eyeN". It also stores no in GameManager.Eye
	/// and sets check2. Cases 4 and 6 set these in a different order but end in the same state as
	/// the other cases.
	/// </summary>
	public void MakeUpStart5(int no)
	{
		GameManager.Instance.Eye = no;
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Face").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+no).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3 (0,0,0);
		GameObject.Find("Box").GetComponent<Image>().color = new Color(1,1,1,1);
		check2 = true;
		if (no == 1) {
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid1");
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid1");
			GameObject.Find("EyeBlink").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye1");
		}
		if (no == 2) {
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task2").GetComponent<AudioSource>().Play();
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid2");
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid2");
			GameObject.Find("EyeBlink").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye2");
		}
		if (no == 3) {
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task3").GetComponent<AudioSource>().Play();
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid3");
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid3");
			GameObject.Find("EyeBlink").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye3");
		}
		if (no == 4) {
			GameObject.Find("EyeBlink").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye4");
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task4").GetComponent<AudioSource>().Play();
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid4");
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid4");
		}
		if (no == 5) {
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task5").GetComponent<AudioSource>().Play();
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid5");
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid5");
			GameObject.Find("EyeBlink").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye5");
		}
		if (no == 6) {
			GameObject.Find("EyeBlink").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye6");
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task6").GetComponent<AudioSource>().Play();
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("EyeLid1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid6");
			GameObject.Find("EyeLid2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/Lid6");
		}
	}
	/// <summary>
	/// Applies lip style no (1 to 6). It makes the "Lips" renderer opaque and loads "D6s/LipN", for
	/// example "D6s/Lip5" for no = 5. It stores no in GameManager.Lips and sets check1. Unlike the
	/// other MakeUpStart methods, it moves the Box highlight before playing the sound and particle
	/// effect; the visible result is the same.
	/// </summary>
	public void MakeUpStart6(int no)
	{
		GameManager.Instance.Lips = no;
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+no).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3 (0,0,0);
		GameObject.Find("Box").GetComponent<Image>().color = new Color(1,1,1,1);
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Face").GetComponent<ParticleSystem>().Play();
		check1 = true;
		if (no == 1) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task1").GetComponent<AudioSource>().Play();
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip1");
		}
		if (no == 2) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task2").GetComponent<AudioSource>().Play();
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip2");
		}
		if (no == 3) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task3").GetComponent<AudioSource>().Play();
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip3");
		}
		if (no == 4) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task4").GetComponent<AudioSource>().Play();
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip4");
		}
		if (no == 5) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task5").GetComponent<AudioSource>().Play();
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip5");
		}
		if (no == 6) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
			GameObject.Find("task6").GetComponent<AudioSource>().Play();
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip6");
		}

	}
	/// <summary>
	/// Runs once every category has an item. It plays feedback and slides "NextGo" linearly to
	/// local position (-4.23, -0.11) over 0.8 s. The tween has no completion callback, because the
	/// "oncomplete" name is empty.
	/// </summary>
	void NextCome()
	{
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Particle4").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("NextGo"), iTween.Hash("x", -4.23f, "y" , -0.11f, "time", 0.8f,"isLocal", true, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
		// AddComponent adds a new ButtonEffect each time this runs; the checkLast guard in Update
		// limits the calls from there to one.
		GameObject.Find("NextGo").AddComponent<ButtonEffect>().enabled = true;
	}
	/// <summary>
	/// Clears BarNum and stores the scene name "DanceStudio" in GameManager, then loads the
	/// "BTCMLoading" scene through the legacy Application.LoadLevel call.
	/// </summary>
	void Go()
	{
		GameManager.Instance.BarNum = 0;
		GameManager.Instance.LevelName = "DanceStudio";
		Application.LoadLevel("BTCMLoading");
	}

	/// <summary>
	/// Adds 100 to both the in-memory GameManager.CoinCounter and the saved "TotalCoins". Only
	/// TotalCoins feeds the on-screen counter, which Update refreshes, so 40 saved coins show as
	/// 140 on the next frame.
	/// </summary>
	public void Rewarded(){
		GameObject.Find("coinss").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter + 100;
		GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();

        // GetInt returns 0 when the key is missing, so the first reward on a fresh install stores
        // 100.
        PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 100);
        Debug.Log("PlayerPref coins wala = " + PlayerPrefs.GetInt("TotalCoins"));
	}

    /// <summary>
    /// Buys slot num for the category last passed to DressUp. The price comes from the first branch
    /// that passes, each with a strict greater-than test on "TotalCoins". Slots up to 4 cost 30,
    /// slots up to 8 cost 60 and slots up to 12 cost 100. For example, with 31 coins, slot 3 costs
    /// 30 and leaves 1. With exactly 30 coins no branch passes, so the not-enough-coins popup
    /// appears. With 50 coins, slot 6 also fails both its checks.
    /// </summary>
    public void Unlocking(int num)
    {

        GameObject.Find("task").GetComponent<AudioSource>().Play();

        // Because the branches are tested in order, a slot of 4 or less always costs 30 whenever
        // more than 30 coins are saved; it can only reach a later tier when the balance is 30 or
        // less, and then those later tests fail too.
        if (PlayerPrefs.GetInt("TotalCoins") > 30 && num <= 4)
        {
			// The lock object's own Button is disabled and its image turned transparent, while the
			// matching D button becomes usable. This mirrors the unlocked state that DressUp
			// restores from the saved key.
			GameObject.Find("lock" + num).GetComponent<Button>().interactable = false;
            GameObject.Find("lock" + num).GetComponent<Image>().color = new Color(1, 1, 1, 0);
            GameObject.Find("D" + num).GetComponent<Button>().interactable = true;
            // The balance is read again from PlayerPrefs and reduced, so the on-screen counter,
            // which Update reads from the same key, drops on the next frame.
            int tempCoin = PlayerPrefs.GetInt("TotalCoins") - 30;
            PlayerPrefs.SetInt("TotalCoins", tempCoin);
            GameObject.Find("Price" + num).transform.localScale = new Vector3(0, 0, 0);

            // The key combines the current GameManager.BarNum with the slot. BarNum 2 and slot 5
            // give "M2lock5". Setting the key to 1 makes DressUp(2) show that slot as unlocked on
            // every later visit.
            if (PlayerPrefs.GetInt("M" + GameManager.Instance.BarNum + "lock" + num) == 0)
            {
               PlayerPrefs.SetInt("M" + GameManager.Instance.BarNum + "lock" + num,1);
            }

            print((PlayerPrefs.GetInt(("M" + GameManager.Instance.BarNum + "lock" + num))));

        }
        else if (PlayerPrefs.GetInt("TotalCoins") > 60 && num <= 8)
        {
            GameObject.Find("lock" + num).GetComponent<Button>().interactable = false;
            GameObject.Find("lock" + num).GetComponent<Image>().color = new Color(1, 1, 1, 0);
            GameObject.Find("D" + num).GetComponent<Button>().interactable = true;
            int tempCoin = PlayerPrefs.GetInt("TotalCoins") - 60;
            PlayerPrefs.SetInt("TotalCoins", tempCoin);
            GameObject.Find("Price" + num).transform.localScale = new Vector3(0, 0, 0);

            if (PlayerPrefs.GetInt("M" + GameManager.Instance.BarNum + "lock" + num) == 0)
            {
                PlayerPrefs.SetInt("M" + GameManager.Instance.BarNum + "lock" + num, 1);
            }

            print((PlayerPrefs.GetInt(("M" + GameManager.Instance.BarNum + "lock" + num))));
        }
        else if (PlayerPrefs.GetInt("TotalCoins") > 100 && num <= 12)
        {
            GameObject.Find("lock" + num).GetComponent<Button>().interactable = false;
            GameObject.Find("lock" + num).GetComponent<Image>().color = new Color(1, 1, 1, 0);
            GameObject.Find("D" + num).GetComponent<Button>().interactable = true;
            int tempCoin = PlayerPrefs.GetInt("TotalCoins") - 100;
            GameObject.Find("Price" + num).transform.localScale = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TotalCoins", tempCoin);

            if (PlayerPrefs.GetInt("M" + GameManager.Instance.BarNum + "lock" + num) == 0)
            {
                PlayerPrefs.SetInt("M" + GameManager.Instance.BarNum + "lock" + num, 1);
            }

            print((PlayerPrefs.GetInt(("M" + GameManager.Instance.BarNum + "lock" + num))));
        }
        else
        {
            // Every case that no tier covers ends here. That includes any num above 12 and any
            // balance too low for the slot. The "NotCoins" object scales up to 1 over 0.1 s, and
            // the Invoke call schedules it to shrink back 1.7 s later.
            iTween.ScaleTo(GameObject.Find("NotCoins"), iTween.Hash("x", 1f, "y", 1f, "time", 0.1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", gameObject));
            Invoke("NotEnoughCoins", 1.7f);

        }

    }

    /// <summary>
    /// Invoked by Unlocking 1.7 s after the popup appears; it scales "NotCoins" back to 0 with the
    /// same 0.1 s elastic ease.
    /// </summary>
    void NotEnoughCoins()
    {

        iTween.ScaleTo(GameObject.Find("NotCoins"), iTween.Hash("x", 0f, "y", 0f, "time", 0.1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", gameObject));
    }

	

	
	// Update is called once per frame
	void Update () {

		// All six category flags must be true, and checkLast stops NextCome from running again on
		// every later frame.
		if (check1 == true && check2 == true && check3 == true && check4 == true && check5 == true && check6 == true && !checkLast) {
			
			NextCome();
			checkLast = true;
		}

		// Rewrites the counter every frame from the saved "TotalCoins", so changes made by
		// Unlocking or Rewarded appear without an explicit refresh. The "{0:00}" format pads to at
		// least two digits: 5 becomes "05", while 140 stays "140".
		GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
	}
}
