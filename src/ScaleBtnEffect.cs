using UnityEngine;

/// <summary>
/// Pulses its button's scale up and back while the button waits to be pressed. iTween.Stop on the
/// object ends the pulse.
/// </summary>
public class ScaleBtnEffect : MonoBehaviour {

    public float scale = 1.1f;
    public float time = 0.5f;

    void Start () {
        iTween.ScaleTo(gameObject, iTween.Hash("x", transform.localScale.x * scale, "y", transform.localScale.y * scale, "time", time, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
    }
}
