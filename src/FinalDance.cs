/*
 * Sets up the final dance scene from choices stored on GameManager.Instance. Start swaps the wall,
 * curtain and floor sprites, turns on one doll, and two seconds later StartDancing plays that
 * dance's first animation state. NextCome resets the dance choice to 1 and slides the NextGo
 * object into place.
 */
using UnityEngine;

public class FinalDance : MonoBehaviour
{

    /// <summary>
    /// Doll objects assigned in the Inspector; Start activates at most one of them, picked by
    /// GameManager.Instance.Dances, and leaves the others as the scene set them.
    /// </summary>
    public GameObject DollPartyDance, DollBalletDance, DollCheerLeader, DollFilmDance, DollRoyalDance, DollWesternDance, DollHipHopDance, DollCasualDance;

    void Start ()
    {
        // Only logs DanceFinal; nothing else in Start reads it.
        print("Value of issue" + GameManager.Instance.DanceFinal);
        // Wall values 1 to 4 load Walls/Wall1 to Wall4; any other value keeps the scene's sprite.
        // Resources.Load returns null for a missing asset, which would blank the sprite.
        if (GameManager.Instance.Wall == 1)
        {
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall1");
        }
        else if (GameManager.Instance.Wall == 2)
        {
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall2");
        }
        else if (GameManager.Instance.Wall == 3)
        {
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall3");
        }
        else if (GameManager.Instance.Wall == 4)
        {
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall4");
        }


        // Curtain values 1 to 5 map to Curtains/C1 to C5; any other value keeps the existing
        // sprite.
        if (GameManager.Instance.Curtain == 1)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C1");
        }
        else if (GameManager.Instance.Curtain == 2)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C2");
        }
        else if (GameManager.Instance.Curtain == 3)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C3");
        }
        else if (GameManager.Instance.Curtain == 4)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C4");
        }
        else if (GameManager.Instance.Curtain == 5)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C5");
        }

        // Floor values 1 to 5 map to Floor/F1 to F5, with the same fall-through for other values.
        if (GameManager.Instance.Floor == 1)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F1");
        }
        else if (GameManager.Instance.Floor == 2)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F2");
        }
        else if (GameManager.Instance.Floor == 3)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F3");
        }
        else if (GameManager.Instance.Floor == 4)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F4");
        }
        else if (GameManager.Instance.Floor == 5)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F5");
        }


        // Dance ids do not follow the field order: for example Dances == 4 activates
        // DollRoyalDance, and StartDancing then plays RoyalStep1. Values outside 1 to 8 activate
        // no doll.
        if (GameManager.Instance.Dances == 1)
        {
            DollPartyDance.SetActive(true);
        }
        else if (GameManager.Instance.Dances == 2)
        {
            DollHipHopDance.SetActive(true);
        }
        else if (GameManager.Instance.Dances == 3)
        {
            DollWesternDance.SetActive(true);
        }
        else if (GameManager.Instance.Dances == 4)
        {
            DollRoyalDance.SetActive(true);
        }
        else if (GameManager.Instance.Dances == 5)
        {
            DollFilmDance.SetActive(true);
        }
        else if (GameManager.Instance.Dances == 6)
        {
            DollBalletDance.SetActive(true);
        }
        else if (GameManager.Instance.Dances == 7)
        {
            DollCasualDance.SetActive(true);
        }
        else if (GameManager.Instance.Dances == 8)
        {
            DollCheerLeader.SetActive(true);
        }
        
        // Invoke finds the method by its name string, so renaming StartDancing stops the call
        // without a compile error.
        Invoke("StartDancing",2f);
       
    }
    /// <summary>
    /// Uses the same Dances mapping as Start. GameObject.Find skips inactive objects, so an active
    /// object named Doll1 with an Animator must exist when the timer fires.
    /// </summary>
    void StartDancing()
    {
        if (GameManager.Instance.Dances == 1)
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("PartyStep1");
        }
        else if (GameManager.Instance.Dances == 2)
        {
             GameObject.Find("Doll1").GetComponent<Animator>().Play("HipHopStep1");
            
        }

        else if (GameManager.Instance.Dances == 3)
        {
             GameObject.Find("Doll1").GetComponent<Animator>().Play("WesternStep1");
           
        }
        else if (GameManager.Instance.Dances == 4)
        {
             GameObject.Find("Doll1").GetComponent<Animator>().Play("RoyalStep1");
            
        }
        else if (GameManager.Instance.Dances == 5)
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("FilmStep1");
            
        }
        else if (GameManager.Instance.Dances == 6)
        {
             GameObject.Find("Doll1").GetComponent<Animator>().Play("BalletStep1");
            
        }

        else if (GameManager.Instance.Dances == 7)
        {
             GameObject.Find("Doll1").GetComponent<Animator>().Play("CasualStep1");
            
        }
        else if (GameManager.Instance.Dances == 8)
        {
            GameObject.Find("Doll1").GetComponent<Animator>().Play("CheerDance1");
           
        }
       
    

    }
    /// <summary>
    /// With Dances and DanceFinal both set to 1, a later load of this scene shows the party dance.
    /// NextGo then moves to local (4.14, -2.07) over 0.8 s after a 0.8 s delay.
    /// </summary>
    public void NextCome()
    {
        GameManager.Instance.DanceFinal = 1;
        GameManager.Instance.Dances = 1;
		iTween.MoveTo(GameObject.Find("NextGo"),iTween.Hash("x",4.14f,"y",-2.07f,"time",0.8f,"delay",0.8f,"isLocal",true,"easeType",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",gameObject));
        // Every call adds another ButtonEffect component to NextGo.
        GameObject.Find("NextGo").AddComponent<ButtonEffect>().enabled = true;
        
    }
    void Go()
    {
        // The scene is loaded by name, so FinalScene must be in the build's scene list.
        Application.LoadLevel("FinalScene");
    }
    void Update ()
	{
	
	}
}
