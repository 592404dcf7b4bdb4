/*
 * Shows a rewarded-video button once a video has loaded. Until then it keeps requesting one every
 * two seconds, but only if EnabeOfferWall is set. A completed video rewards the MakeUp object,
 * hides the button, restarts polling and shows an alert.
 */
using UnityEngine;
using System.Collections;
using VoxelBusters.NativePlugins;
 
public class OfferWall : MonoBehaviour {
    [Header("Offer Wall Settings")]
    [Space]
	public bool EnabeOfferWall = false;
	[Header("UI Panels")]
	public GameObject offerWallButton;
	
    private void Awake() {
        Mediation.Instance.RequestRewarded();
    }

    private void OnEnable()
    {
        // Handlers for the static events are added here and removed in OnDisable, so a disabled
        // component gets no callbacks.
        MoPubManager.OnRewardedVideoLoadedEvent += OnRewardedVideoLoaded;
        MoPubManager.OnRewardedVideoReceivedRewardEvent += RewardedVideoCompleted;
    }

    private void OnDisable()
    {
        MoPubManager.OnRewardedVideoLoadedEvent -= OnRewardedVideoLoaded;
        MoPubManager.OnRewardedVideoReceivedRewardEvent -= RewardedVideoCompleted;
    }

    void Start () {
					// The button starts hidden either way. Polling starts only when the offer wall
					// is enabled.
					if (EnabeOfferWall)
					{
					// Can disable it by inspector too
					offerWallButton.SetActive(false);
					StartCoroutine(CheckRewardedVideo());
					}
					else
					{
					 offerWallButton.SetActive(false);
					}
	}
	public void ShowRewardedVideo()
    {
        Mediation.Instance.ShowRewarded();
    }
	
	void RewardedVideoCompleted()
	{
		// Needs an active object named MakeUp that has a MakeUp component.
		GameObject.Find("MakeUp").GetComponent<MakeUp>().Rewarded();
		offerWallButton.SetActive(false);
		StartCoroutine(CheckRewardedVideo());
		NPBinding.UI.ShowAlertDialogWithSingleButton("Congratulations", "You Have Been Rewarded 100 coins !", "Ok", null);
	}
	void OnRewardedVideoLoaded()
	{
	 // Making the button active ends the CheckRewardedVideo loop.
	 offerWallButton.SetActive(EnabeOfferWall);
	}
	private IEnumerator CheckRewardedVideo()
	{
		// The loop repeats until a load event shows the button.
		while(!offerWallButton.activeSelf)
		{
			yield return new WaitForSeconds(2f);
			Mediation.Instance.RequestRewarded();
		}
	}
	public void OpenRewardedPanel()
	{
	}
	public void CloseRewardedPanel()
	{
	}
	
}
