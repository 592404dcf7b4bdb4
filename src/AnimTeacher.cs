/*
 * Steps the Teacher1 animator through two hand clips and back to idle, then hands the turn to the
 * student via AuditionStudio.StudentTurn.
 */
using DG.Tweening;
using UnityEngine;

public class AnimTeacher : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameManager.Instance.TeacherStep = 0;
    }

    public void Teacherstep()
    {
        // The counter is incremented before the checks, so after Start sets it to 0 the first call
        // plays TeacherHand2. Calls after the third match no branch and play nothing.
        GameManager.Instance.TeacherStep++;
        if (GameManager.Instance.TeacherStep == 1)
        {
            GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherHand2");
        }
        else if (GameManager.Instance.TeacherStep == 2)
        {
            GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherHand3");
        }
        else if(GameManager.Instance.TeacherStep == 3)
        {
            GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherIdle11");
            GameObject.Find("AuditionStudio").GetComponent<AuditionStudio>().StudentTurn();
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
