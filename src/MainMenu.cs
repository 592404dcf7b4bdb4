/*
 * Main menu: loads ad consent and requests a banner, starts the background music if it is not
 * already playing, and loops ping-pong rotations on the title, lights and hands. Each frame it
 * shows the revoke-consent button only while MoPub reports consent. Its other methods open
 * external pages, load scenes, revoke consent, or restore and buy in-app products.
 */
using UnityEngine;
using DG.Tweening;

public class MainMenu : MonoBehaviour {

    [SerializeField]
    public GameObject revokeConsent;


	// Use this for initialization
	void Awake () {
        // Runs in Awake, so consent is loaded and the banner requested before any Start in the
        // scene.
        Mediation.Instance.LoadConsent();
        Mediation.Instance.RequestBanner();

    }
    void Start () {

        // Only starts Bgs if it is silent, so an already playing track is not restarted.
        if (!GameObject.Find("Bgs").GetComponent<AudioSource>().isPlaying)
        {
            GameObject.Find("Bgs").GetComponent<AudioSource>().Play();
        }
		// Each pingPong tween swings back and forth between the current and target z rotation with
		// no end.
		iTween.RotateTo(GameObject.Find("title_1"), iTween.Hash("z",-1.8,"time",0.2,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear));

		iTween.RotateTo(GameObject.Find("SideLight1"), iTween.Hash("z",-16.55,"time",2,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("SideLight2"), iTween.Hash("z",79,"time",2,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear));

		iTween.RotateTo(GameObject.Find("Hand1"), iTween.Hash("z",-5,"time",0.5,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("Hand2"), iTween.Hash("z",5,"time",0.5,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("Hand3"), iTween.Hash("z",14,"time",1,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear));
    }	

    void Play()
    {
        Application.LoadLevel("Scene3");
      
    }

	void policy(){

		Application.OpenURL("https://policy.example/2019/03/privacy-policy.html");
	}
	
	void more(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
    void Next()
    {
        // Loads the scene with the next build index.
        Application.LoadLevel(Application.loadedLevel + 1);

    }

    void Update()
    {

        // Polled every frame, so the revoke button follows consent changes made anywhere. A status
        // matching neither branch leaves the button as it is.
        if (MoPubAndroid.CurrentConsentStatus == MoPubBase.Consent.Status.Consented)
        {
            revokeConsent.SetActive(true);
        }
        else if (MoPubAndroid.CurrentConsentStatus == MoPubBase.Consent.Status.Unknown || MoPubAndroid.CurrentConsentStatus == MoPubBase.Consent.Status.Denied)
        {
            revokeConsent.SetActive(false);
        }

    }

    public void gdpr()
    {
        Mediation.Instance.RevokeConsent();
    }

    void _restore()
    {
        InAppController.Instance.RestorePurchases();
    }

    void _remove()
    {
        // Buys the product at index 0 of InAppController.
        InAppController.Instance.BuyInAppProduct(0);
    }

}
