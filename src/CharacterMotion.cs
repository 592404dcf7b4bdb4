using UnityEngine;

public class CharacterMotion : MonoBehaviour {
    Animator animator;

    // Start is called before the first frame update
    void Start() {
        animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update() {
        float horizontal = Input.GetAxis("Horizontal");
        Vector3 rotation = transform.localEulerAngles;

        // Zero input keeps the current yaw, so the last facing holds.
        if (horizontal < 0) {
            rotation.y = 180;
        }
        else if (horizontal > 0) {
            rotation.y = 0;
        }

        transform.localRotation = Quaternion.Euler(rotation);
        // Forward ignores direction: left and right input both give 0 to 1.
        animator.SetFloat("Forward", Mathf.Abs(horizontal));
    }
}
