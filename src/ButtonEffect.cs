using UnityEngine;

/// <summary>
/// The swing of a button that has become usable: a Rotstion with a small angle, so it ping-pongs
/// on z until iTween.Stop ends it, beside any MoveTo that slides the button in.
/// </summary>
public class ButtonEffect : Rotstion {

    void Awake () {
        rotationvalue = 5f;
    }
}
