// Plain stand-in for the ad SDK (Mediation, MoPubAndroid, MoPubBase, MoPubManager), an outside
// service that is not rebuilt here. LoadConsent turns Unknown into Consented (a user who
// accepts); RevokeConsent makes it Denied for good. RequestBanner only logs. A requested rewarded
// video is ready on the next frame and raises OnRewardedVideoLoadedEvent; ShowRewarded with one
// ready uses it up and raises OnRewardedVideoReceivedRewardEvent (a viewer who watches to the end).
// Left out: real ads, networks, the other events and ad units.
using System;
using UnityEngine;

public class Mediation
{
    public static Mediation Instance { get; } = new Mediation();

    internal bool ready;

    public void LoadConsent()
    {
        if (MoPubAndroid.CurrentConsentStatus == MoPubBase.Consent.Status.Unknown)
            MoPubAndroid.CurrentConsentStatus = MoPubBase.Consent.Status.Consented;
    }

    public void RevokeConsent() => MoPubAndroid.CurrentConsentStatus = MoPubBase.Consent.Status.Denied;

    public void RequestBanner() => Debug.Log("Ad: banner requested");

    public void RequestRewarded()
    {
        Engine.Schedule(new Engine.Job
        {
            Step = () =>
            {
                ready = true;
                MoPubManager.Raise(MoPubManager.OnRewardedVideoLoadedEvent);
                return true;
            }
        });
    }

    public void ShowRewarded()
    {
        if (!ready) return;
        ready = false;
        MoPubManager.Raise(MoPubManager.OnRewardedVideoReceivedRewardEvent);
    }
}

public static class MoPubAndroid
{
    public static MoPubBase.Consent.Status CurrentConsentStatus { get; internal set; }
}

public class MoPubBase
{
    public static class Consent
    {
        public enum Status
        {
            Unknown,
            Denied,
            Consented,
        }
    }
}

public static class MoPubManager
{
    public static Action OnRewardedVideoLoadedEvent;
    public static Action OnRewardedVideoReceivedRewardEvent;

    internal static void Raise(Action handlers) => handlers?.Invoke();
}
