using UnityEngine;
using DG.Tweening;

/// <summary>
/// The rating callout of the final scene. It waits at scale 0 and grows to full size when shown.
/// </summary>
public class RateUSDailouge : MonoBehaviour {

    public void ShowCallOut () {
        transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).SetEase(Ease.Linear);
    }
}
