/*
 * Drives a single dress-up and dance scene: it dresses a doll from the choices stored on the
 * GameManager singleton, lets the player decorate the room and try dance steps, and then stages
 * the final show. Start reads GameManager fields once, swaps sprites on named scene objects and
 * shows the opening dialog. The public Decorate, WallsDecorate, FloorDecorate, CurtainsDecorate
 * and Dances* methods take an item number and set private flags. Update watches those flags and
 * slides in the NextRound button after the room is decorated, or the NextGo button after four
 * dance steps. From there Dancing, Skip2, LightsCameraAction and Go move the scene on in that
 * order.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Every lookup in this class goes through GameObject.Find by name, which only returns active
/// objects. Renaming or deactivating a scene object such as "Box", "Doll1" or "Bgs" therefore makes
/// the matching call fail at runtime, not at compile time.
/// </summary>
public class DanceStudio : MonoBehaviour {


	/// <summary>
	/// Content1..Content3 are the three decoration panels; Decorate and Dancing toggle them. The
	/// *Dance objects are switched on only in LightsCameraAction, one for each GameManager.Dances
	/// value from 1 to 8.
	/// </summary>
	public GameObject Content1,Content2,Content3,BalletDance,CheerLeader,CasualDance
		,FilmDance ,PartyDance,RoyalDance,WesternDance,HipHopDance;
	/// <summary>
	/// Doll* objects are the dancing dolls; Start activates exactly one of them from
	/// GameManager.Dances, using the same number-to-style mapping as the *Dance objects in
	/// LightsCameraAction.
	/// </summary>
	public GameObject DollPartyDance,DollBalletDance,DollCheerLeader,DollFilmDance,DollRoyalDance,DollWesternDance,DollHipHopDance,DollCasualDance;


	/// <summary>
	/// check1..check4 record which of dance steps 1 to 4 have been played, and test1..test3 record
	/// whether a wall, floor and curtain have been chosen. Lastcheck and testLast make Update fire
	/// each follow-up action only once.
	/// </summary>
	private bool check1,check2,check3,check4,Lastcheck,test1,test2,test3,testLast;

	/// <summary>
	/// Background music clips picked by LightsCameraAction; several dance styles share a clip, so
	/// the index here does not match the Dances number.
	/// </summary>
	public AudioClip BgSound1,BgSound2,BgSound3,BgSound4,BgSound5,BgSound6,BgSound7;


	/// <summary>
	/// Runs once when the scene loads. All doll sprites are set here and are not updated again
	/// later, so any GameManager change made afterwards does not show until the scene is loaded
	/// again.
	/// </summary>
	void Start () {
		// The dance-step and decoration flags are reset on every load, so progress from an earlier
		// run of the scene is not carried over; Lastcheck relies on the bool default of false.
		check1 = false;
		check2 = false;
		check3 = false;
		check4 = false;

		test1 = false;
		test2 = false;
		test3 = false;
		testLast = false;

		// Pops the opening dialog DB1 up to full scale over one second with an elastic ease. Skip
		// later shrinks it back to zero with DOTween.
		iTween.ScaleTo(GameObject.Find("DB1"),iTween.Hash("y",1.0f,"x",1.0f, "time",1.0f,"isLocal",true,"easeType",iTween.EaseType.easeOutElastic,"oncomplete","", "oncompletetarget",gameObject));
		// The celebration particles and the Skip button stay active only until Skip runs; Skip
		// stops the particles and disables the button again.
		GameObject.Find ("ParticleFinal").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Skip").GetComponent<tk2dButton> ().enabled = true;

		// DanceFinal and OnceMore are written before anything else reads them. Go writes OnceMore
		// = 2 just before reloading "Dancing", so OnceMore is 1 while in this scene and 2 when Go
		// starts the next load.
		GameManager.Instance.DanceFinal = 1;
		GameManager.Instance.OnceMore = 1;
		// Debug output only; it always prints 1 because DanceFinal was assigned on the line above.
		print("Value of issue"+GameManager.Instance.DanceFinal);

		// Dances values 1 to 8 map to Party, HipHop, Western, Royal, Film, Ballet, Casual and
		// CheerLeader. Any other value activates no doll at all, and LightsCameraAction then shows
		// no dance either.
		if(GameManager.Instance.Dances == 1){
			DollPartyDance.SetActive (true);
		}else if(GameManager.Instance.Dances == 2){
			DollHipHopDance.SetActive (true);
		}else if(GameManager.Instance.Dances == 3){
			DollWesternDance.SetActive (true);
		}else if(GameManager.Instance.Dances == 4){
			DollRoyalDance.SetActive (true);
		}else if(GameManager.Instance.Dances == 5){
			DollFilmDance.SetActive (true);
		}else if(GameManager.Instance.Dances == 6){
			DollBalletDance.SetActive (true);
		}else if(GameManager.Instance.Dances == 7){
			DollCasualDance.SetActive (true);
		}else if(GameManager.Instance.Dances == 8){
			DollCheerLeader.SetActive (true);
		}

		// Each accessory chain below picks one sprite path from its GameManager index; an index
		// outside the handled range leaves the sprite set in the scene. Example: Neclec 3 loads
		// "Necleses/Nec3" onto the "Neclec" renderer.
		if(GameManager.Instance.Neclec == 1){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec1");
		}else if(GameManager.Instance.Neclec == 2){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec2");
		}else if(GameManager.Instance.Neclec == 3){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec3");
		}else if(GameManager.Instance.Neclec == 4){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec4");
		}else if(GameManager.Instance.Neclec == 5){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec5");
		}else if(GameManager.Instance.Neclec == 6){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec6");
		}else if(GameManager.Instance.Neclec == 7){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec7");
		}else if(GameManager.Instance.Neclec == 8){
			GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Necleses/Nec8");
		}
		
		// Both ear objects always receive the same sprite, so the two earrings always match; valid
		// values are 1 to 8.
		if(GameManager.Instance.Earing == 1){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear1");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear1");
		}else if(GameManager.Instance.Earing == 2){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear2");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear2");
		}else if(GameManager.Instance.Earing == 3){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear3");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear3");
		}else if(GameManager.Instance.Earing == 4){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear4");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear4");
		}else if(GameManager.Instance.Earing == 5){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear5");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear5");
		}else if(GameManager.Instance.Earing == 6){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear6");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear6");
		}else if(GameManager.Instance.Earing == 7){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear7");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear7");
		}else if(GameManager.Instance.Earing == 8){
			GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear8");
			GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Earing/Ear8");
		}

		// Only the "eye2" renderer is changed; Eye values 1 to 6 are handled, so 7 or more keeps
		// the scene default.
		if(GameManager.Instance.Eye == 1){
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Eyes/eye1");
		}else if(GameManager.Instance.Eye == 2){
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Eyes/eye2");
		}else if(GameManager.Instance.Eye == 3){
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Eyes/eye3");
		}else if(GameManager.Instance.Eye == 4){
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Eyes/eye4");
		}else if(GameManager.Instance.Eye == 5){
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Eyes/eye5");
		}else if(GameManager.Instance.Eye == 6){
			GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Eyes/eye6");
		}

		// Sticker values 1 to 6 map directly to "Stickers/St1".."St6"; other values leave the
		// existing sprite.
		if(GameManager.Instance.Sticker == 1){
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Stickers/St1");
		}else if(GameManager.Instance.Sticker == 2){
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Stickers/St2");
		}else if(GameManager.Instance.Sticker == 3){
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Stickers/St3");
		}else if(GameManager.Instance.Sticker == 4){
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Stickers/St4");
		}else if(GameManager.Instance.Sticker == 5){
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Stickers/St5");
		}else if(GameManager.Instance.Sticker == 6){
			GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Stickers/St6");
		}

		// Hair values 1 to 8 map to "Hairs/Hair1".."Hair8".
		if(GameManager.Instance.Hair == 1){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair1");
		}else if(GameManager.Instance.Hair == 2){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair2");
		}else if(GameManager.Instance.Hair == 3){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair3");
		}else if(GameManager.Instance.Hair == 4){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair4");
		}else if(GameManager.Instance.Hair == 5){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair5");
		}else if(GameManager.Instance.Hair == 6){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair6");
		}else if(GameManager.Instance.Hair == 7){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair7");
		}else if(GameManager.Instance.Hair == 8){
			GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Hairs/Hair8");
		}

		// Lip sprites come from the "D6s" folder; Lips 1 to 6 map to Lip1..Lip6.
		if(GameManager.Instance.Lips == 1){
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("D6s/Lip1");
		}else if(GameManager.Instance.Lips == 2){
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("D6s/Lip2");
		}else if(GameManager.Instance.Lips == 3){
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("D6s/Lip3");
		}else if(GameManager.Instance.Lips == 4){
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("D6s/Lip4");
		}else if(GameManager.Instance.Lips == 5){
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("D6s/Lip5");
		}else if(GameManager.Instance.Lips == 6){
			GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("D6s/Lip6");
		}

		// ShirtType 1 to 11 selects the folder "DressN"; the body and both upper-arm objects are
		// set together so the top never shows pieces from two dresses.
		if (GameManager.Instance.ShirtType == 1) {

			// Pattern for every branch: "Body" takes DressN/Body, and both arms take the same
			// DressN/URA sprite. For example, ShirtType 7 loads "Dress7/Body" and "Dress7/URA".
			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress1/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress1/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress1/URA");

		} else if (GameManager.Instance.ShirtType == 2) {
			
			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress2/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress2/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress2/URA");

		} else if (GameManager.Instance.ShirtType == 3) {
			
			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress3/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress3/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress3/URA");

		} else if (GameManager.Instance.ShirtType == 4) {
			
			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress4/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress4/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress4/URA");

		} else if (GameManager.Instance.ShirtType == 5) {

			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress5/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress5/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress5/URA");

		} else if (GameManager.Instance.ShirtType == 6) {
			
			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress6/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress6/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress6/URA");

		} else if (GameManager.Instance.ShirtType == 7) {

			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress7/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress7/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress7/URA");

		} else if (GameManager.Instance.ShirtType == 8) {
			
			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress8/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress8/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress8/URA");

		} else if (GameManager.Instance.ShirtType == 9) {

			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress9/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress9/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress9/URA");

		} else if (GameManager.Instance.ShirtType == 10) {
			
			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress10/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress10/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress10/URA");

		} else if (GameManager.Instance.ShirtType == 11) {

			GameObject.Find("Body").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress11/Body");
			GameObject.Find("ULArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress11/URA");
			GameObject.Find("URArm").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress11/URA");
		}

		// PentType reuses the same DressN folders as ShirtType but only covers 1 to 10, so a value
		// of 11 changes the top and leaves the legs as they are.
		if (GameManager.Instance.PentType == 1) {
			
			// Upper legs each have their own sprite (URL and ULL), while both lower legs share the
			// LLL sprite.
			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress1/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress1/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress1/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress1/LLL");

		} else if (GameManager.Instance.PentType == 2) {
			
			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress2/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress2/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress2/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress2/LLL");

		} else if (GameManager.Instance.PentType == 3) {

			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress3/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress3/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress3/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress3/LLL");

		} else if (GameManager.Instance.PentType == 4) {
			
			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress4/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress4/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress4/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress4/LLL");

		} else if (GameManager.Instance.PentType == 5) {

			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress5/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress5/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress5/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress5/LLL");

		} else if (GameManager.Instance.PentType == 6) {
			
			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress6/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress6/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress6/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress6/LLL");

		} else if (GameManager.Instance.PentType == 7) {

			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress7/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress7/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress7/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress7/LLL");

		} else if (GameManager.Instance.PentType == 8) {
			
			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress8/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress8/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress8/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>  ("Dress8/LLL");

		} else if (GameManager.Instance.PentType == 9) {
			
			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress9/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress9/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress9/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>  ("Dress9/LLL");

		} else if (GameManager.Instance.PentType == 10) {

			GameObject.Find("URLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress10/URL");
			GameObject.Find("ULLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress10/ULL");
			GameObject.Find("LRLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Dress10/LLL");
			GameObject.Find("LLLeg").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite>  ("Dress10/LLL");

		}

		// SendelType n loads "D9s/L" followed by 90 + n: SendelType 4 gives "D9s/L94" and
		// SendelType 12 gives "D9s/L102". Both shoes always get the same sprite.
		if(GameManager.Instance.SendelType == 1){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L91");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L91");
		}else if(GameManager.Instance.SendelType == 2){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L92");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L92");
		}else if(GameManager.Instance.SendelType == 3){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L93");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L93");
		}else if(GameManager.Instance.SendelType == 4){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L94");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L94");
		}else if(GameManager.Instance.SendelType == 5){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L95");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L95");
		}else if(GameManager.Instance.SendelType == 6){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L96");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L96");
		}else if(GameManager.Instance.SendelType == 7){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L97");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L97");
		}else if(GameManager.Instance.SendelType == 8){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L98");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L98");
		}else if(GameManager.Instance.SendelType == 9){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L99");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L99");
		}else if(GameManager.Instance.SendelType == 10){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L100");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L100");
		}else if(GameManager.Instance.SendelType == 11){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L101");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L101");
		}else if(GameManager.Instance.SendelType == 12){
			GameObject.Find("LeftShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L102");
			GameObject.Find("RightShoe").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("D9s/L102");
		}
	}

	/// <summary>
	/// Switches which decoration panel is visible. The Bar1 tween runs first and the panels change
	/// only in its OnComplete, after the 0.2 s delay; num outside 1 to 3 starts no tween and
	/// changes nothing.
	/// </summary>
	public void Decorate(int num){

		if(num == 1){
			// Exactly one of Content1..Content3 ends up active. This matters because
			// GameObject.Find in the *Decorate and Dances* methods skips inactive objects, so
			// which "D"+num object it finds depends on which panel is showing.
			GameObject.Find("Bar1").transform.DOMoveX (-4.64f, -0.12f).SetDelay (0.2f).OnComplete (() => {
				Content1.SetActive (true);
				Content2.SetActive (false);
				Content3.SetActive (false);
			});
		}
		if(num == 2){
			GameObject.Find("Bar1").transform.DOMoveX (-4.64f, -0.12f).SetDelay (0.2f).OnComplete (() => {
				Content1.SetActive (false);
				Content2.SetActive (true);
				Content3.SetActive (false);
			});
		}
		if(num == 3){
			GameObject.Find("Bar1").transform.DOMoveX (-4.64f, -0.12f).SetDelay (0.2f).OnComplete (() => {
				Content1.SetActive (false);
				Content2.SetActive (false);
				Content3.SetActive (true);
			});
		}

	}

	/// <summary>
	/// Applies a wall choice: it stores the number on GameManager.Wall, marks the wall task done
	/// for Update, moves the selection highlight onto the chosen item, and swaps the wall sprite.
	/// </summary>
	public void WallsDecorate(int num){

		// Stored before any lookup, so GameManager.Wall keeps the chosen number even if a later
		// Find fails.
		GameManager.Instance.Wall = num;
		// One of the three decoration flags Update waits for; once test1, test2 and test3 are all
		// set, the NextRound button appears.
		test1 = true;
		// The shared "Box" highlight is re-parented under the tapped item, for example num 2 finds
		// "D2". Because it is a child from then on, its localPosition is relative to that item.
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		// Wall items put the highlight at offset (25,25,0); floor items use (0,50,0), and curtains
		// and dance steps use (0,0,0).
		GameObject.Find("Box").transform.localPosition = new Vector3(25,25,0);
		// Full opacity makes the highlight visible; nothing in this class sets it transparent
		// again.
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		// The generic "task" sound plays on every choice, together with a category sound ("task4"
		// for walls, "task3" for floors, "task1" for curtains and dances).
		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task4").GetComponent<AudioSource>() .Play();
		GameObject.Find("Particle5").GetComponent<ParticleSystem>().Play();

		// Only 1 to 5 change the sprite; other numbers still set the flag, move the highlight and
		// play the effects.
		if (num == 1) {			
			GameObject.Find("Wall").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Walls/Wall1");
		}
		if (num == 2) {			
			GameObject.Find("Wall").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Walls/Wall2");
		}
		if (num == 3) {			
			GameObject.Find("Wall").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Walls/Wall3");
		}
		if (num == 4) {			
			GameObject.Find("Wall").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Walls/Wall4");
		}
		if (num == 5) {			
			GameObject.Find("Wall").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Walls/Wall5");
		}
	}

	/// <summary>
	/// Same sequence as WallsDecorate but for the floor: it stores GameManager.Floor, sets test2,
	/// and loads "Floor/F1".."F5".
	/// </summary>
	public void FloorDecorate(int num){
		
		GameManager.Instance.Floor = num;
		test2 = true;
		// Again "D"+num, for example "D4". The floor offset of (0,50,0) is applied in the new
		// parent's local space.
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,50,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		// The floor cue is "task3"; Particle5 is shared with the wall choice.
		GameObject.Find("task3").GetComponent<AudioSource>() .Play();
		GameObject.Find("Particle5").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			GameObject.Find("Floor").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Floor/F1");
		}
		if (num == 2) {			
			GameObject.Find("Floor").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Floor/F2");
		}
		if (num == 3) {			
			GameObject.Find("Floor").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Floor/F3");
		}
		if (num == 4) {			
			GameObject.Find("Floor").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Floor/F4");
		}
		if (num == 5) {			
			GameObject.Find("Floor").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Floor/F5");
		}
	}

	/// <summary>
	/// Curtain counterpart of WallsDecorate. Here test3 is set before the GameManager write, so the
	/// flag stays set even if the rest of the method fails partway through.
	/// </summary>
	public void CurtainsDecorate(int num){
		
		test3 = true;
		GameManager.Instance.Curtain = num;
		// The highlight is centred on the curtain item at local (0,0,0).
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		// Curtains use the "task1" cue and Particle1, which are also used by the dance steps and
		// by Skip.
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			GameObject.Find("Curtain").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Curtains/C1");
		}
		if (num == 2) {			
			GameObject.Find("Curtain").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Curtains/C2");
		}
		if (num == 3) {			
			GameObject.Find("Curtain").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Curtains/C3");
		}
		if (num == 4) {			
			GameObject.Find("Curtain").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Curtains/C4");
		}
		if (num == 5) {			
			GameObject.Find("Curtain").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Curtains/C5");
		}
	}

	/// <summary>
	/// Plays one ballet step on the "Doll1" animator and marks that step number as done. All
	/// Dances* methods share check1..check4, so steps from different styles count toward the same
	/// set of four.
	/// </summary>
	public void DancesBallet(int num){
		
		// The highlight and the effects are handled before the step branch, so they run for any
		// num, including numbers that match no step.
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		// Two particle systems and two sounds fire on every step tap, not only on steps 1 to 4.
		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();


		// The Animator is enabled before Play each time, so a step works even if the doll's
		// animator starts out disabled in the scene. Play restarts the named state directly, with
		// no transition.
		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("BalletStep1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("BalletStep2");
		}

		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("BalletStep3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("BalletStep4");
		}

		// Step 5 plays "BalletStep5" but sets no check flag, so it never counts toward the four
		// steps Update waits for.
		if (num == 5) {
			
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("BalletStep5");
		}
	}

	/// <summary>
	/// CheerLeader version of the step handler. Steps 1 to 4 play "CheerDance1".."CheerDance4" and
	/// set check1..check4; there is no fifth step.
	/// </summary>
	public void DancesCheerLeader(int num){
		
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();

		// Setting a flag again has no further effect; Update only needs each of check1..check4 to
		// be true once.
		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CheerDance1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CheerDance2");
		}

		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CheerDance3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CheerDance4");
		}
	}

	/// <summary>
	/// Casual version; like ballet it has a fifth step, "CasualStep5", that animates without
	/// setting any flag.
	/// </summary>
	public void DancesCasual(int num){
		
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CasualStep1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CasualStep2");
		}

		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CasualStep3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CasualStep4");
		}

		// Step 5 adds an animation only; the four flags still come from steps 1 to 4.
		if (num == 5) {

			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("CasualStep5");
		}
	}

	/// <summary>
	/// Film version with four steps, "FilmStep1".."FilmStep4", each setting the matching check
	/// flag.
	/// </summary>
	public void DancesFilmmenco(int num){
		
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("FilmStep1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("FilmStep2");
		}



		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("FilmStep3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("FilmStep4");
		}
	}

	/// <summary>
	/// HipHop version with four steps, "HipHopStep1".."HipHopStep4"; the state names must match the
	/// states in Doll1's Animator controller or Play does nothing visible.
	/// </summary>
	public void DancesHipHop(int num){
		
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("HipHopStep1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("HipHopStep2");
		}

		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("HipHopStep3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("HipHopStep4");
		}
	}

	/// <summary>
	/// Party version with four steps, "PartyStep1".."PartyStep4", same flag handling as the other
	/// styles.
	/// </summary>
	public void DancesParty(int num){
		
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("PartyStep1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("PartyStep2");
		}

		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("PartyStep3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("PartyStep4");
		}
	}

	/// <summary>
	/// Royal version with four steps, "RoyalStep1".."RoyalStep4".
	/// </summary>
	public void DancesRoyal(int num){
		
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("RoyalStep1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("RoyalStep2");
		}

		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("RoyalStep3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("RoyalStep4");
		}
	}

	/// <summary>
	/// Western version with four steps, "WesternStep1".."WesternStep4"; it is the last of the seven
	/// step handlers, and all of them write the same check flags.
	/// </summary>
	public void DancesWestern(int num){
		
		GameObject.Find("Box").transform.parent = GameObject.Find("D"+num).transform;
		GameObject.Find("Box").transform.localPosition = new Vector3(0,0,0);
		GameObject.Find("Box").GetComponent<UnityEngine.UI.Image>().color = new Color(1,1,1,1);

		GameObject.Find("task").GetComponent<AudioSource>() .Play();
		GameObject.Find("task1").GetComponent<AudioSource>() .Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();

		if (num == 1) {			
			check1 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("WesternStep1");
		}

		if (num == 2) {
			check2 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("WesternStep2");
		}

		if (num == 3) {
			check3 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("WesternStep3");
		}

		if (num == 4) {
			check4 = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().enabled = true;
			GameObject.Find("Doll1").GetComponent<Animator> ().Play ("WesternStep4");
		}
	}

	/// <summary>
	/// Closes the opening dialog and unlocks the room buttons. Everything except starting the
	/// shrink waits for the DB1 tween to finish, so the buttons stay locked during the 0.5 s
	/// animation.
	/// </summary>
	void Skip(){
		
		// DB1 scales to zero in 0.5 s with DOTween, reversing the iTween pop-up from Start.
		GameObject.Find ("DB1").transform.DOScale (new Vector3 (0f,0f,0f), 0.5f).OnComplete(()=>{
			// Disabling the Skip button inside the callback keeps it from being pressed again once
			// the dialog is gone.
			GameObject.Find ("Skip").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("ParticleFinal").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find("task").GetComponent<AudioSource>() .Play();
			GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
			// Alpha 0 hides the dimming overlay; Dancing sets it to 0.5 for the second dialog.
			GameObject.Find("blackbg").GetComponent<SpriteRenderer> ().color = new Color(1,1,1,0f);

			// Enables exactly six buttons, "Btn1" to "Btn6"; for example i = 3 looks up "Btn3". If
			// any of them is missing or inactive, Find returns null and the loop stops at that
			// point.
			for(int i = 1;i<=6;i++)
			{
				GameObject.Find("Btn"+i).GetComponent<UnityEngine.UI.Button>().interactable=true;
			}
		});


	}

	/// <summary>
	/// Reached from Update only once, when test1..test3 are all set and testLast is still false.
	/// The guard matters because each call adds another ButtonEffect component.
	/// </summary>
	void NextCome1(){
		// Slides NextRound to local (4.35, -1.77) over 0.8 s at a constant speed.
		iTween.MoveTo(GameObject.Find("NextRound"),iTween.Hash("x",4.35f,"y",-1.77f,"time", 0.8f,"isLocal",true,"easeType",iTween.EaseType.linear, "oncomplete","",  "oncompletetarget",gameObject));
		// AddComponent attaches a new ButtonEffect each time; because Update calls this only once,
		// exactly one is added per scene load.
		GameObject.Find("NextRound").AddComponent<ButtonEffect>().enabled=true;
	}

	/// <summary>
	/// Ends the decoration round: it locks and removes the NextRound button, hides all three panels
	/// after the Bar1 tween, and then shows the DB2 dialog with its Skip2 button.
	/// </summary>
	void Dancing(){
		// Disabled first so a second tap cannot start this sequence again while the tweens run.
		GameObject.Find("NextRound").GetComponent<tk2dButton> ().enabled = false;

		// Moves NextRound out to local x 6.6; its y stays where NextCome1 left it.
		iTween.MoveTo(GameObject.Find("NextRound"),iTween.Hash("x",6.6f,"time", 0.8f,"isLocal",true,"easeType",iTween.EaseType.linear, "oncomplete","",  "oncompletetarget",gameObject));
		// The panels are hidden in this OnComplete, together with the overlay and dialog steps, so
		// they all happen after Bar1's delayed tween.
		GameObject.Find("Bar1").transform.DOMoveX (-4.64f, -0.12f).SetDelay (0.2f).OnComplete (() => {
			Content1.SetActive (false);
			Content2.SetActive (false);
			Content3.SetActive (false);

			// Half-transparent overlay behind DB2; Skip2 clears it back to alpha 0.
			GameObject.Find("blackbg").GetComponent<SpriteRenderer> ().color = new Color(1,1,1,0.5f);
			// DB2 pops in over 0.1 s; Skip2 reverses this with a scale to zero.
			iTween.ScaleTo(GameObject.Find("DB2"),iTween.Hash("y",1.0f,"x",1.0f, "time",0.1f,"isLocal",true,"easeType",iTween.EaseType.easeOutElastic,"oncomplete","", "oncompletetarget",gameObject));
			GameObject.Find ("Skip2").GetComponent<tk2dButton> ().enabled = true;
			// Moves "Content" along x by DOTween; its completion callback is empty, so nothing
			// depends on when it finishes.
			GameObject.Find ("Content").transform.DOMoveX (5617f, -128f).SetDelay (.1f).OnComplete (()=>{
				

			});
		});

	}

	/// <summary>
	/// Closes DB2 and hands control to LightsCameraAction through iTween's completion message, so
	/// the show starts only after the dialog has shrunk.
	/// </summary>
	void Skip2(){
		// Clears the overlay at once rather than waiting for the dialog tween.
		GameObject.Find("blackbg").GetComponent<SpriteRenderer> ().color = new Color(1,1,1,0f);
		// iTween sends "LightsCameraAction" by name to oncompletetarget, this gameObject, when the
		// scale finishes. Renaming that method without updating the string stops the show from
		// starting.
		iTween.ScaleTo(GameObject.Find("DB2"),iTween.Hash("y",0f,"x",0f, "time",0.1f,"isLocal",true,"easeType",iTween.EaseType.easeOutElastic,"oncomplete","LightsCameraAction", "oncompletetarget",gameObject));
		// Disabled right after the tween starts, so repeated taps cannot queue more closes.
		GameObject.Find ("Skip2").GetComponent<tk2dButton> ().enabled = false;
	}

	/// <summary>
	/// Starts the final show: it runs the light and speaker animations, particles and crowd sound,
	/// then activates the dance object for GameManager.Dances and sets the matching music.
	/// </summary>
	void LightsCameraAction(){
		
		GameObject.Find ("BigLight").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("BigLight").GetComponent<Animator> ().Play ("BigLight");
		GameObject.Find ("Speaker").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("Speaker").GetComponent<Animator> ().Play ("Speakers");
		GameObject.Find ("Particle4").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("task").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Lighting").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Cheering").GetComponent<AudioSource> ().Play ();
		// BgSound1 is assigned and started first; for Dances 1 to 8 the branch below assigns a
		// clip again and restarts it, and any other value keeps BgSound1.
		GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound1;
		GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();


		// Music per style: 1 Party and 7 Casual use BgSound1, 2 HipHop and 8 CheerLeader use
		// BgSound5, 3 Western uses BgSound3, 4 Royal uses BgSound4, 5 Film uses BgSound6, and 6
		// Ballet uses BgSound2. For example, Dances 4 shows RoyalDance with BgSound4.
		if (GameManager.Instance.Dances == 1) {
			
			PartyDance.SetActive (true);
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound1;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();

		} else if (GameManager.Instance.Dances == 2) {
			
			HipHopDance.SetActive (true);
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound5;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();

		} else if (GameManager.Instance.Dances == 3) {
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound3;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();
			
			WesternDance.SetActive (true);

		} else if (GameManager.Instance.Dances == 4) {
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound4;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();
			
			RoyalDance.SetActive (true);

		} else if (GameManager.Instance.Dances == 5) {
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound6;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();
			
			FilmDance.SetActive (true);

		} else if (GameManager.Instance.Dances == 6) {
			
			BalletDance.SetActive (true);
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound2;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();

		} else if (GameManager.Instance.Dances == 7) {
			
			CasualDance.SetActive (true);
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound1;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();

		} else if (GameManager.Instance.Dances == 8) {
			
			CheerLeader.SetActive (true);
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().clip = BgSound5;
			GameObject.Find ("Bgs").GetComponent<AudioSource> ().Play ();

		}
	}

	void NextCome(){
		iTween.MoveTo(GameObject.Find("NextGo"),iTween.Hash("x",4.24f ,"y",-1.88f,"time", 0.8f,"isLocal",true,"easeType",iTween.EaseType.linear, "oncomplete","",  "oncompletetarget",gameObject));
		GameObject.Find("NextGo").AddComponent<ButtonEffect>().enabled=true;
	}

	/// <summary>
	/// Finishes the scene by reloading "Dancing". OnceMore = 2 is left on the GameManager for the
	/// next load to read, although Start in this class overwrites it with 1.
	/// </summary>
	void Go(){
		// DanceFinal was already set to 1 in Start; it is written again before leaving the scene.
		GameManager.Instance.DanceFinal = 1;
		GameManager.Instance.OnceMore = 2;
		// Application.LoadLevel replaces the current scene, so this component and its flags are
		// destroyed and recreated by the load.
		Application.LoadLevel ("Dancing");
	}

	/// <summary>
	/// Polls the progress flags every frame. Each block fires once thanks to its guard flag, and
	/// the two blocks are independent, so either button can appear first.
	/// </summary>
	void Update () {

		// Example: after a wall, a floor and a curtain have each been chosen at least once, all
		// three flags are true, NextCome1 runs, and testLast blocks any further calls.
		if (test1 && test2 && test3 && !testLast) {
			NextCome1 ();
			testLast = true;
		}

		// All four of check1..check4 must be true, from steps 1 to 4 of any styles; step 5 taps do
		// not help. When they are, NextCome brings in NextGo once and Lastcheck stops repeats.
		if (check1 && check2 && check3 && check4 && !Lastcheck) {
			
			NextCome ();
			Lastcheck = true;
		}

	}
}
