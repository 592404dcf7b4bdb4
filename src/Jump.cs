using UnityEngine;
using DG.Tweening;

public class Jump : MonoBehaviour {
	
	public float jumpx, jumpy, jumpz;
	public int jumppower = 1;
	public int No_ofJumps = 1;
	public int Delay = 1;
	public float time = 0.5f;
	// Use this for initialization
	void Start () {
		// Jumps to the fixed world point set by jumpx, jumpy and jumpz, starting Delay seconds
		// after Start.
		transform.DOJump(new Vector3 (jumpx,jumpy,jumpz),jumppower,No_ofJumps,time,false).SetDelay(Delay);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
