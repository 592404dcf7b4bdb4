/*
 * Builds the dance scene from choices stored on the shared GameManager singleton, then starts the
 * chosen routine after a short pause. Start reads Dances to switch on one of eight doll objects,
 * swaps sprites on named scene objects for jewellery, face, outfit, shoes and room decor, and
 * schedules StartDancing two seconds later by name through Invoke. StartDancing maps the same
 * Dances value to an Animator state on the object named Doll1, so both methods must keep the same
 * number-to-style order. NextCome writes DanceFinal and OnceMore back to GameManager, switches the
 * background music and slides the NextGo object into view, while Go loads the FinalDance scene.
 */
using UnityEngine;

/// <summary>
/// Nearly every lookup here goes through GameObject.Find with a fixed name, which only returns
/// active objects. Each named object must therefore exist and be active in the loaded scene when
/// the call runs, and renaming one in the scene breaks the matching lookup.
/// </summary>
public class Dancing : MonoBehaviour {
	/// <summary>
	/// Doll variants assigned in the Inspector, one per dance style. Start activates at most one of
	/// them and never deactivates the others, so any that are already active in the scene stay
	/// active beside the chosen one. The field order here is not the numeric order: Dances 1 is
	/// party, 2 hip-hop, 3 western, 4 royal, 5 film, 6 ballet, 7 casual and 8 cheerleader.
	/// </summary>
	public GameObject DollPartyDance;
	public GameObject DollBalletDance;
	public GameObject DollCheerLeader;
	public GameObject DollFilmDance;
	public GameObject DollRoyalDance;
	public GameObject DollWesternDance;
	public GameObject DollHipHopDance;
	public GameObject DollCasualDance;

	/// <summary>
	/// Background clips assigned in the Inspector. NextCome assigns BgSound7 to the AudioSource on
	/// the object named Bgs.
	/// </summary>
	public AudioClip BgSound1;
	public AudioClip BgSound2;
	public AudioClip BgSound3;
	public AudioClip BgSound4;
	public AudioClip BgSound5;
	public AudioClip BgSound6;
	public AudioClip BgSound7;

	/// <summary>
	/// Runs once when the scene starts. Each selection block below is an if/else chain over one
	/// GameManager value. A value outside the listed range, such as 0, matches no branch and leaves
	/// that object with whatever sprite it already has in the scene.
	/// </summary>
	void Start () {
		// Writes the selected dance number to the Unity console.
		print("Type of Dance"+ GameManager.Instance.Dances);
		// The DanceP particles and the task and Cheering sounds start at once, two seconds before
		// the dance animation, which waits for the Invoke at the end of Start.
		GameObject.Find("DanceP").GetComponent<ParticleSystem>().Play();
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("Cheering").GetComponent<AudioSource>().Play();
		// Dances 1..8 picks one doll variant, and a value outside that range activates nothing.
		// Activation comes before the sprite lookups below because GameObject.Find returns only
		// active objects, so any named part that sits under the chosen doll can be found only
		// after this step.
		if (GameManager.Instance.Dances == 1) {
			DollPartyDance.SetActive(true);
		}
		else if (GameManager.Instance.Dances == 2) {
			DollHipHopDance.SetActive(true);
		}
		else if (GameManager.Instance.Dances == 3) {
			DollWesternDance.SetActive(true);
		}
		else if (GameManager.Instance.Dances == 4) {
			DollRoyalDance.SetActive(true);
		}
		else if (GameManager.Instance.Dances == 5) {
			DollFilmDance.SetActive(true);
		}
		else if (GameManager.Instance.Dances == 6) {
			DollBalletDance.SetActive(true);
		}
		else if (GameManager.Instance.Dances == 7) {
			DollCasualDance.SetActive(true);
		}
		else if (GameManager.Instance.Dances == 8) {
			DollCheerLeader.SetActive(true);
		}


		// Neclec value n in 1..8 loads the Resources path "Necleses/Nec" + n, so 3 gives
		// Necleses/Nec3. Resources.Load reads from a Resources folder and returns null when no
		// sprite is at that path, which would leave the renderer blank.
		if (GameManager.Instance.Neclec == 1) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec1");
		} else if (GameManager.Instance.Neclec == 2) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec2");
		} else if (GameManager.Instance.Neclec == 3) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec3");
		} else if (GameManager.Instance.Neclec == 4) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec4");
		} else if (GameManager.Instance.Neclec == 5) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec5");
		} else if (GameManager.Instance.Neclec == 6) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec6");
		} else if (GameManager.Instance.Neclec == 7) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec7");
		} else if (GameManager.Instance.Neclec == 8) {
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Necleses/Nec8");
		} 

		// Both earring renderers, Earing1 and Earing2, get the same sprite: Earing/Ear + n for n
		// in 1..8, so 5 loads Earing/Ear5 twice.
		if (GameManager.Instance.Earing == 1) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear1");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear1");
		} else if (GameManager.Instance.Earing == 2) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear2");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear2");
		} else if (GameManager.Instance.Earing == 3) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear3");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear3");
		} else if (GameManager.Instance.Earing == 4) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear4");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear4");
		} else if (GameManager.Instance.Earing == 5) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear5");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear5");
		} else if (GameManager.Instance.Earing == 6) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear6");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear6");
		} else if (GameManager.Instance.Earing == 7) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear7");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear7");
		} else if (GameManager.Instance.Earing == 8) {
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear8");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Earing/Ear8");
		} 

		// Only the object named eye2 is changed. Values 1..6 load Eyes/eye1 through Eyes/eye6.
		if (GameManager.Instance.Eye == 1) {
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Eyes/eye1");
		} else if (GameManager.Instance.Eye == 2) {
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Eyes/eye2");
		} else if (GameManager.Instance.Eye == 3) {
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Eyes/eye3");
		} else if (GameManager.Instance.Eye == 4) {
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Eyes/eye4");
		} else if (GameManager.Instance.Eye == 5) {
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Eyes/eye5");
		} else if (GameManager.Instance.Eye == 6) {
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Eyes/eye6");
		} 

		// Sticker 1..6 loads Stickers/St1 through Stickers/St6 onto the object named Sticker.
		if (GameManager.Instance.Sticker == 1) {
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Stickers/St1");
		} else if (GameManager.Instance.Sticker == 2) {
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Stickers/St2");
		} else if (GameManager.Instance.Sticker == 3) {
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Stickers/St3");
		} else if (GameManager.Instance.Sticker == 4) {
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Stickers/St4");
		} else if (GameManager.Instance.Sticker == 5) {
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Stickers/St5");
		} else if (GameManager.Instance.Sticker == 6) {
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Stickers/St6");
		} 

		// Hair 1..8 loads Hairs/Hair1 through Hairs/Hair8 onto the object named Hair.
		if (GameManager.Instance.Hair == 1) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair1");
		} else if (GameManager.Instance.Hair == 2) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair2");
		} else if (GameManager.Instance.Hair == 3) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair3");
		} else if (GameManager.Instance.Hair == 4) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair4");
		} else if (GameManager.Instance.Hair == 5) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair5");
		} else if (GameManager.Instance.Hair == 6) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair6");
		} else if (GameManager.Instance.Hair == 7) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair7");
		} else if (GameManager.Instance.Hair == 8) {
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Hairs/Hair8");
	
		} 

		// Lip sprites come from the D6s folder, so Lips 1..6 gives D6s/Lip1 through D6s/Lip6 on
		// the object named Lips.
		if (GameManager.Instance.Lips == 1) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D6s/Lip1");
		} else if (GameManager.Instance.Lips == 2) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D6s/Lip2");
		} else if (GameManager.Instance.Lips == 3) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D6s/Lip3");
		} else if (GameManager.Instance.Lips == 4) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D6s/Lip4");
		} else if (GameManager.Instance.Lips == 5) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D6s/Lip5");
		} else if (GameManager.Instance.Lips == 6) {
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D6s/Lip6");
		} 

		// ShirtType n in 1..11 picks the folder Dress + n. Body gets that folder's Body sprite,
		// and both arm objects, ULArm and URArm, get the same URA sprite. For example, 10 loads
		// Dress10/Body and Dress10/URA.
		if (GameManager.Instance.ShirtType == 1) {
			// Each branch performs three separate scene searches by name and three Resources
			// loads.
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress1/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress1/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress1/URA");
		} else if (GameManager.Instance.ShirtType == 2) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress2/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress2/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress2/URA");
		} else if (GameManager.Instance.ShirtType == 3) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress3/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress3/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress3/URA");
		} else if (GameManager.Instance.ShirtType == 4) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress4/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress4/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress4/URA");
		} else if (GameManager.Instance.ShirtType == 5) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress5/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress5/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress5/URA");
		} else if (GameManager.Instance.ShirtType == 6) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress6/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress6/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress6/URA");
		} else if (GameManager.Instance.ShirtType == 7) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress7/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress7/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress7/URA");
		} else if (GameManager.Instance.ShirtType == 8) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress8/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress8/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress8/URA");
		} else if (GameManager.Instance.ShirtType == 9) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress9/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress9/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress9/URA");
		} else if (GameManager.Instance.ShirtType == 10) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress10/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress10/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress10/URA");
		} else if (GameManager.Instance.ShirtType == 11) {
			GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress11/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress11/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress11/URA");
		} 

		// PentType n in 1..10 reads the same Dress + n folders as the shirt. URLeg gets URL and
		// ULLeg gets ULL, while both lower legs, LRLeg and LLLeg, share the LLL sprite. Shirt and
		// legs are chosen independently, so ShirtType 3 with PentType 7 mixes Dress3 and Dress7
		// parts. PentType stops at 10 while ShirtType goes up to 11.
		if (GameManager.Instance.PentType == 1) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress1/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress1/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress1/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress1/LLL");
		} else if (GameManager.Instance.PentType == 2) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress2/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress2/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress2/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress2/LLL");
		} else if (GameManager.Instance.PentType == 3) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress3/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress3/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress3/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress3/LLL");
		} else if (GameManager.Instance.PentType == 4) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress4/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress4/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress4/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress4/LLL");
		} else if (GameManager.Instance.PentType == 5) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress5/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress5/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress5/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress5/LLL");
		} else if (GameManager.Instance.PentType == 6) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress6/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress6/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress6/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress6/LLL");
		} else if (GameManager.Instance.PentType == 7) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress7/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress7/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress7/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress7/LLL");
		} else if (GameManager.Instance.PentType == 8) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress8/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress8/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress8/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress8/LLL");
		} else if (GameManager.Instance.PentType == 9) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress9/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress9/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress9/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress9/LLL");
		} else if (GameManager.Instance.PentType == 10) {
			GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress10/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress10/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress10/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Dress10/LLL");
		} 

		// SendelType n in 1..12 maps to D9s/L(90 + n): 1 gives L91, 9 gives L99, 10 gives L100 and
		// 12 gives L102. LeftShoe and RightShoe always receive the same sprite.
		if (GameManager.Instance.SendelType == 1) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L91");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L91");
		} else if (GameManager.Instance.SendelType == 2) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L92");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L92");
		} else if (GameManager.Instance.SendelType == 3) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L93");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L93");
		} else if (GameManager.Instance.SendelType == 4) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L94");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L94");
		} else if (GameManager.Instance.SendelType == 5) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L95");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L95");
		} else if (GameManager.Instance.SendelType == 6) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L96");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L96");
		} else if (GameManager.Instance.SendelType == 7) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L97");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L97");
		} else if (GameManager.Instance.SendelType == 8) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L98");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L98");
		} else if (GameManager.Instance.SendelType == 9) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L99");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L99");
		} else if (GameManager.Instance.SendelType == 10) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L100");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L100");
		} else if (GameManager.Instance.SendelType == 11) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L101");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L101");
		} else if (GameManager.Instance.SendelType == 12) {
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L102");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("D9s/L102");
		} 

		// Wall 1..4 loads Walls/Wall1 through Walls/Wall4 onto the object named Wall.
		if (GameManager.Instance.Wall == 1) {
			GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Walls/Wall1");
		} else if (GameManager.Instance.Wall == 2) {
			GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Walls/Wall2");
		} else if (GameManager.Instance.Wall == 3) {
			GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Walls/Wall3");
		} else if (GameManager.Instance.Wall == 4) {
			GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Walls/Wall4");
		} 
		// Curtain 1..5 loads Curtains/C1 through Curtains/C5 onto the object named Curtain.
		if (GameManager.Instance.Curtain == 1) {
			GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Curtains/C1");
		} else if (GameManager.Instance.Curtain == 2) {
			GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Curtains/C2");
		} else if (GameManager.Instance.Curtain == 3) {
			GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Curtains/C3");
		} else if (GameManager.Instance.Curtain == 4) {
			GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Curtains/C4");
		} else if (GameManager.Instance.Curtain == 5) {
			GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Curtains/C5");
		} 
		// Floor 1..5 loads Floor/F1 through Floor/F5 onto the object named Floor.
		if (GameManager.Instance.Floor == 1) {
			GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Floor/F1");
		} else if (GameManager.Instance.Floor == 2) {
			GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Floor/F2");
		} else if (GameManager.Instance.Floor == 3) {
			GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Floor/F3");
		} else if (GameManager.Instance.Floor == 4) {
			GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Floor/F4");
		} else if (GameManager.Instance.Floor == 5) {
			GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Floor/F5");
		} 


		// Schedules StartDancing after 2 seconds. Invoke matches the method by its string name, so
		// renaming StartDancing without changing this string drops the call without a compile
		// error. The delay runs on scaled game time, so a Time.timeScale of 0 holds it back.
		Invoke("StartDancing",2f);
	}

	/// <summary>
	/// Plays the step animation that matches the doll chosen in Start, using the same 1..8 order: 1
	/// PartyStep1, 2 HipHopStep1, 3 WesternStep1, 4 RoyalStep1, 5 FilmStep1, 6 BalletStep1, 7
	/// CasualStep1 and 8 CheerDance1. The Animator is taken from the object named Doll1, not from
	/// the doll field that Start switched on, so each state name must exist in that Animator's
	/// controller. Play jumps to the named state at once without a blended transition. A Dances
	/// value outside 1..8 plays nothing.
	/// </summary>
	private void StartDancing(){
		// Dances is read again here, two seconds after Start read it. If the value changes in
		// between, the animation played can differ from the doll that was activated.
		if (GameManager.Instance.Dances == 1) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep1");
		}
		else if (GameManager.Instance.Dances == 2) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("HipHopStep1");
		}
		else if (GameManager.Instance.Dances == 3) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep1");
		}
		else if (GameManager.Instance.Dances == 4) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep1");
		}
		else if (GameManager.Instance.Dances == 5) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep1");
		}
		else if (GameManager.Instance.Dances == 6) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep1");
		}
		else if (GameManager.Instance.Dances == 7) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep1");
		}
		else if (GameManager.Instance.Dances == 8) {
			GameObject.Find("Doll1").GetComponent<Animator>().Play("CheerDance1");
		}
		
	}
	/// <summary>
	/// Records DanceFinal = 2 and OnceMore = 1 on the GameManager singleton, swaps the background
	/// music to BgSound7 and brings the NextGo object into place. The two assignments are plain
	/// writes, so calling this again leaves the same values.
	/// </summary>
	public void NextCome() {
		GameManager.Instance.DanceFinal = 2;
		GameManager.Instance.OnceMore = 1;
		// Assigning the clip does not start playback by itself. The Play call that follows starts
		// BgSound7 from its beginning on the Bgs AudioSource.
		GameObject.Find("Bgs").GetComponent<AudioSource>().clip = BgSound7;
		GameObject.Find("Bgs").GetComponent<AudioSource>().Play();
		// iTween moves NextGo in local space to x 4.25 and y -1.68 over 0.8 seconds at constant
		// speed after waiting 0.8 seconds, so it arrives 1.6 seconds after this call. Because no z
		// value is given, z keeps its current value.
		iTween.MoveTo(GameObject.Find("NextGo"), iTween.Hash("x", 4.25f, "y", -1.68f, "time", 0.8f, "delay", 0.8f, "isLocal", true, "easeType", iTween.EaseType.linear,"oncomplete","", "oncompletetarget", gameObject));	
		// The ButtonEffect component is attached and enabled right away. It is therefore active
		// during the 0.8-second delay and the move, not only after NextGo arrives.
		GameObject.Find("NextGo").AddComponent<ButtonEffect>().enabled=true;
	}
	/// <summary>
	/// Loads the FinalDance scene by name through Application.LoadLevel, which replaces the current
	/// scene and its objects. The name must be a scene included in the build settings.
	/// </summary>
	private void Go(){
		Application.LoadLevel("FinalDance");
	}

	void Update () {
	
	}
}
