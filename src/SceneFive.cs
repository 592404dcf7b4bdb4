/*
 * Balloon game: after a three-second intro panel, a balloon spawns every second from five seconds
 * in. Each spawn counts TimeCounter down from 60 and shows the new value. ScoreCounter is shown as
 * "x/25" every frame. Reaching 25 stops spawning and brings in the D_final panel. Running out of
 * time below 25 does the same, but also shrinks D_final's fifth child. The home, next and restart
 * methods load scenes 0, 1 and the current scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class SceneFive : MonoBehaviour
{
    public GameObject[] Balloons;
    public int ScoreCounter;
    string[] balloonNameUpper = {"red_u","purple_u", "pink_u","green_u"};
    string[] balloonName = {"red_b","purple_b", "pink_b","green_b"};
    /// <summary>
    /// Counts remaining spawns rather than real seconds, so 60 spawns at one per second end the
    /// round about 65 s after Start.
    /// </summary>
    private int TimeCounter = 60;
	
	extern private void rate();
	extern private void more();
    void Start()
    {
        InvokeRepeating("Spawning", 5f, 1f);
        StartCoroutine(ShowIntro());
    }
    IEnumerator ShowIntro()
    {
        iTween.MoveTo(GameObject.Find("D_intro"), iTween.Hash(
        "x",0f,
        "y",0f,
        "easetype",iTween.EaseType.easeOutBounce
        ));
        yield return new WaitForSeconds(3f);
        GameObject.Find("D_intro").transform.DOScale(new Vector2(0f, 0f), 0.5f).SetEase(Ease.Linear);
        yield return new WaitForSeconds(1f);
        GameObject.Find("Paused_Menu").transform.DOMoveX(-4.2f, 0.5f, false);

    }
	
    void Update()
    {
        //Back buttton Listener
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.LoadLevel(1);
        }

        // The display is rewritten every frame from ScoreCounter. For example, 12 shows as
        // "12/25".
        GameObject.Find("score").transform.GetComponent<tk2dTextMesh>().text = ScoreCounter + "/25";
        if (TimeCounter == 0)
        {
            if (ScoreCounter < 25)
            {

                GameObject.Find("D_final").transform.DOMove(new Vector2(0f, 0f), 1f, false);
			
                GameObject.Find("D_final").transform.GetChild(4).transform.DOScale(new Vector2(0f, 0f), 0.1f);

                GameObject.Find("Paused_Menu").transform.DOMoveX(-6f, 0.5f, false);

    
            }
            // Stops the repeating Spawning call so TimeCounter stays at 0 and does not go
            // negative.
            CancelInvoke();
        }


		// Checked separately from the timer, so reaching 25 ends the round even with time left.
		if (ScoreCounter >= 25)
		{

			CancelInvoke ();

			GameObject.Find("D_final").transform.DOMove(new Vector2(0f, 0f), 1f, false);

		
			GameObject.Find("Paused_Menu").transform.DOMoveX(-6f, 0.5f, false);


		}

	}

    void Spawning()
    {

        // Integer Range excludes the upper bound: n is 0–1 (prefab), r is 0–3 (colour) and
        // BalloonSpriteId is 0–15.
        int n = Random.Range(0, 2);
        int r = Random.Range(0, 4);
        GameManager.Instance.BalloonSpriteId = Random.Range(0,16);
        // Remaps some of the sprite ids 0–15. For example, 4 becomes 3, 9 becomes 8 and 15 becomes
        // 14, so those drawn ids are replaced by their neighbours.
        if( GameManager.Instance.BalloonSpriteId==4 || GameManager.Instance.BalloonSpriteId==9 || GameManager.Instance.BalloonSpriteId==15 || GameManager.Instance.BalloonSpriteId==16)
        {
            if(GameManager.Instance.BalloonSpriteId == 15)
            {
                GameManager.Instance.BalloonSpriteId = 14;
            }
            else if(GameManager.Instance.BalloonSpriteId == 16)
            {
                GameManager.Instance.BalloonSpriteId = 17;
            }
            else
            {
                GameManager.Instance.BalloonSpriteId--;
            }
        }
        // The integer Range gives x from -4 to 3, and y = -5 places the balloon at that fixed
        // height.
        GameObject Clone = Instantiate(Balloons[n], new Vector2(Random.Range(-4,4), -5f), Quaternion.identity);
        if (n == 0)
        {
            // Only prefab 0 has its third child set to the chosen sprite id.
            Clone.transform.GetChild(2).GetComponent<tk2dSprite>().spriteId = GameManager.Instance.BalloonSpriteId;
        }
        
        // The same colour index r is used for both halves, so the two parts always match.
        Clone.transform.GetChild(1).GetComponent<tk2dSprite>().SetSprite(balloonName[r]);
        Clone.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite(balloonNameUpper[r]);
        Clone.transform.parent = GameObject.Find("parent").transform;
        TimeCounter -= 1;
        GameObject.Find("time").transform.GetComponent<tk2dTextMesh>().text = TimeCounter + "";
    }

    void pop()
    {
        print("PPOP");
    }
    void home()
    {
        Application.LoadLevel(0);

    }
    void next()
    {
        Application.LoadLevel(1);

    }
    void restart()
    {
        Application.LoadLevel(Application.loadedLevel);

    }

}
