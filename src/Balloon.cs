using UnityEngine;
using DG.Tweening;

/// <summary>
/// The balloon prefabs' script. A balloon rises from where SceneFive spawns it up through the view
/// and is destroyed above it; a tap pops it and adds one to the score.
/// </summary>
public class Balloon : MonoBehaviour {

    public float time = 6f;

    void Start () {
        transform.DOMoveY(6f, time).SetEase(Ease.Linear).OnComplete(() =>
        {
            Destroy(gameObject);
        });
    }

    void OnMouseDown () {
        GameObject.Find("SceneFive").GetComponent<SceneFive>().ScoreCounter++;
        Destroy(gameObject);
    }
}
