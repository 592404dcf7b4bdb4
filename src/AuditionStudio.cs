/*
 * Runs a three-step audition mini-game. An intro panel scales in and is skipped, then the teacher
 * plays gesture animations and the player presses three buttons. Each press is scored right or
 * wrong against a press counter kept on GameManager. Steps are chained by name through Invoke
 * delays: StartTeacher to TeacherStep1, Btn1 to StudentIdle2 to TeacherStep2, Btn2 to StudentIdle3
 * to TeacherStep3, and Btn3 to StudentIdle4. Update polls the check flags and the GameManager
 * scores every frame, and uses latch flags so that each outcome fires once.
 */
using UnityEngine;
using DG.Tweening;
public class AuditionStudio : MonoBehaviour 
{
	/// <summary>
	/// check1 to check3 are set by the matching button handlers. Once all three are true, Update
	/// brings in the NextGo button.
	/// </summary>
	bool check1;
	bool check2;
	bool check3;
	bool check4;
	/// <summary>
	/// These are latches. Their Update conditions stay true on later frames, so without the latches
	/// the panels, sounds and NextGo move would restart every frame.
	/// </summary>
	bool Lastcheck;
	bool Wrong;
	bool Right;

	// Use this for initialization
	void Start () 
	{
		check1 = false;
		check2 = false;
		check3 = false;
		Lastcheck = false;
		Wrong = false;
		Right = false;
		// The counters live on GameManager.Instance rather than on this object, so they are zeroed
		// here. Without this, Update could react at once to totals left over from an earlier run.
		GameManager.Instance.Wrong = 0; 
		GameManager.Instance.Right =0;
		GameManager.Instance.AuditionCounter =0; 

		// DB scales to (0.84, 1, 1) over 0.2s. SKIP is enabled only when the tween completes, so
		// Skip cannot run during the intro.
		GameObject.Find("DB").transform.DOScale(new Vector3(0.84f,1f,1f),0.2f).OnComplete(()=>
		{			
			GameObject.Find("SKIP").GetComponent<tk2dButton>().enabled=true;
		});
	}
	void Skip()
	{

		// Shrinks DB to zero over 0.5s. Only after that does it disable SKIP, set blackbg's alpha
		// to 0 and start the teacher sequence.
		GameObject.Find("DB").transform.DOScale(new Vector3(0f,0f,0f),0.5f).OnComplete(()=>
		{			
			GameObject.Find("SKIP").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("blackbg").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			StartTeacher();
		});
	}


	void StartTeacher()
	{
		GameObject.Find("Teacher1").GetComponent<Animator>().enabled =true;
		GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherIdle11");
		GameObject.Find("Student11").GetComponent<Animator>().enabled =true;
		GameObject.Find("Student11").GetComponent<Animator>().Play("StudentIdle");
		// Gives the idle animations 2.4s before the first gesture.
		Invoke("TeacherStep1",2.4f);
	}


	
	
	void TeacherStep1()
	{
		GameObject.Find("Teacher1").GetComponent<Animator>().enabled =true;
		GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherHand1");
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// AuditionCounter counts presses in order, and a press is right only when its position equals
	/// num. For example, with num 2, pressing this button first makes the counter 1, which scores
	/// Wrong. Pressing it second makes the counter 2, which scores Right.
	/// </summary>
	void Btn1(int num)
	{
		check1 =true;
		GameManager.Instance.AuditionCounter++;

		if(GameManager.Instance.AuditionCounter == num)
		{
			GameObject.Find("Right1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			GameManager.Instance.Right++;
		}
		else
		{
			GameObject.Find("Wrong1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			GameManager.Instance.Wrong++;
		}




		GameObject.Find("Student11").GetComponent<Animator>().Play("StudentStep1");
		// Stops any iTween on Btn1 before the button is disabled, so it is not left mid-tween.
		iTween.Stop(GameObject.Find("Btn1"));
		GameObject.Find("Btn1").GetComponent<tk2dButton>().enabled =false;
		// StudentIdle2 runs 1.8s later and schedules TeacherStep2 a further 1.8s on, so the next
		// gesture comes 3.6s after the press.
		Invoke("StudentIdle2",1.8f);
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
	
		
	}
	
	void StudentIdle2()
	{	
		GameObject.Find("task3").GetComponent<AudioSource>().Play();
		GameObject.Find("Student11").GetComponent<Animator>().enabled =true;
		GameObject.Find("Student11").GetComponent<Animator>().Play("StudentIdle");
		Invoke("TeacherStep2",1.8f);

	}

	void TeacherStep2()
	{
		GameObject.Find("Teacher1").GetComponent<Animator>().enabled =true;
		GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherHand2");
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();
	}
	
	void TeacherIdle3()
	{
		GameObject.Find("Teacher1").GetComponent<Animator>().enabled =true;
		GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherIdle11");
		// AddComponent adds a new ButtonEffect on every call, so calling this twice stacks two
		// effects on Btn2.
		GameObject.Find("Btn2").AddComponent<ButtonEffect>();
		GameObject.Find("Btn2").GetComponent<tk2dButton>().enabled =true;
	}
	
	void Btn2(int num)
	{

		GameManager.Instance.AuditionCounter++;


		if(GameManager.Instance.AuditionCounter == num)
		{
			GameObject.Find("Right2").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			GameManager.Instance.Right++;
		}
		else
		{
			GameObject.Find("Wrong2").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			GameManager.Instance.Wrong++;
		}

		check2 = true;
		GameObject.Find("Student11").GetComponent<Animator>().Play("StudentStep2");
		iTween.Stop(GameObject.Find("Btn2"));
		GameObject.Find("Btn2").GetComponent<tk2dButton>().enabled =false;
		// StudentIdle3 follows 2.7s later and then waits 1.4s more before TeacherStep3.
		Invoke("StudentIdle3",2.7f);
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		
	}
	
	void StudentIdle3()
	{
		GameObject.Find("task2").GetComponent<AudioSource>().Play();
		GameObject.Find("Student11").GetComponent<Animator>().enabled =true;
		GameObject.Find("Student11").GetComponent<Animator>().Play("StudentIdle");
		Invoke("TeacherStep3",1.4f);
	}

	void TeacherStep3()
	{
		GameObject.Find("Teacher1").GetComponent<Animator>().enabled =true;
		GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherHand3");
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Same pattern as TeacherIdle3, but it arms Btn3.
	/// </summary>
	void TeacherIdle4()
	{
		GameObject.Find("Teacher1").GetComponent<Animator>().enabled =true;
		GameObject.Find("Teacher1").GetComponent<Animator>().Play("TeacherIdle11");
		GameObject.Find("Btn3").AddComponent<ButtonEffect>();
		GameObject.Find("Btn3").GetComponent<tk2dButton>().enabled =true;
	}
	
	void Btn3(int num)
	{
		check3 = true;
		GameManager.Instance.AuditionCounter++;

		if(GameManager.Instance.AuditionCounter == num)
		{
			GameObject.Find("Right3").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			GameManager.Instance.Right++;
		}
		else
		{
			GameObject.Find("Wrong3").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			GameManager.Instance.Wrong++;
		}
		GameObject.Find("Student11").GetComponent<Animator>().Play("StudentStep3");
		iTween.Stop(GameObject.Find("Btn3"));
		GameObject.Find("Btn3").GetComponent<tk2dButton>().enabled =false;
		Invoke("StudentIdle4",2.4f);
		GameObject.Find("task").GetComponent<AudioSource>().Play();
		GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
		
	}
	
	/// <summary>
	/// This ends the chain and schedules nothing. Completion is detected by Update through the
	/// check flags.
	/// </summary>
	void StudentIdle4()
	{
		GameObject.Find("task1").GetComponent<AudioSource>().Play();
		GameObject.Find("Student11").GetComponent<Animator>().enabled =true;
		GameObject.Find("Student11").GetComponent<Animator>().Play("StudentIdle");
	}
	
	/// <summary>
	/// Enables all three buttons at once, unlike TeacherIdle3 and TeacherIdle4, which each enable
	/// one.
	/// </summary>
	public void StudentTurn()
	{
		
		GameObject.Find("Btn1").GetComponent<tk2dButton>().enabled =true;

		GameObject.Find("Btn2").GetComponent<tk2dButton>().enabled =true;
		
		GameObject.Find("Btn3").GetComponent<tk2dButton>().enabled =true;

	}
	void NextCome()
	{
		// Slides NextGo to local (4.16, -2.59) over 0.8s with linear easing. The empty oncomplete
		// name means no callback follows.
		iTween.MoveTo(GameObject.Find("NextGo"), iTween.Hash("x",4.16f,"y" ,-2.59f ,"time", 0.8f,"isLocal", true,"easeType", iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		GameObject.Find("NextGo").AddComponent<ButtonEffect>().enabled =true;
	}
	void Go()
		
	{
		// LevelName is set before the loading scene is requested.
		GameManager.Instance.LevelName ="Dressing";
		Application.LoadLevel("SOLROVIOLoading");
	}
	void Home()
	{

		// LevelName becomes a single space here, not "Dressing".
		GameManager.Instance.LevelName =" ";

		Application.LoadLevel("SOLROVIOLoading");
	}
	
	void Replay()
	{
		// Reloading this scene runs Start again, which resets the shared counters.
		Application.LoadLevel("AuditionStudio");
	}
		// Update is called once per frame
	void Update () 
	{
		// The check flags depend only on the presses having happened, not on the score. NextGo
		// therefore appears after all three presses whether they were right or wrong.
		if(check1 && check2 && check3 && !Lastcheck)
		{
			NextCome();
			Lastcheck = true;
		}


		// Two wrong presses fail the level. LevelBgF scales to 1 after a 2.5s delay, over 0.8s,
		// with a bounce ease. All three buttons are disabled so no further presses change the
		// score.
		if(GameManager.Instance.Wrong >=2 && !Wrong)
		{
			Debug.Log("Level Failed");
			iTween.ScaleTo(GameObject.Find("LevelBgF"), iTween.Hash("x", 1f,"y" ,1f ,"time", 0.8f,"delay", 2.5f,"isLocal", true,"easeType", iTween.EaseType.easeOutBounce,"oncomplete","","oncompletetarget",gameObject));
			
			GameObject.Find("Btn1").GetComponent<tk2dButton>().enabled =false;
			
			GameObject.Find("Btn2").GetComponent<tk2dButton>().enabled =false;

			GameObject.Find("Btn3").GetComponent<tk2dButton>().enabled =false;

			GameObject.Find("FailedSound").GetComponent<AudioSource>().Play();


			Wrong = true;
		}

		// Three right presses mean every button matched its num. The success panel uses the same
		// 2.5s delayed bounce as the failure panel.
		if(GameManager.Instance.Right >=3 && !Right)
		{
			Debug.Log("Level Successfull");
			iTween.ScaleTo(GameObject.Find("LevelBgS"), iTween.Hash("x", 1f,"y" ,1f ,"time", 0.8f,"delay", 2.5f,"isLocal", true,"easeType", iTween.EaseType.easeOutBounce,"oncomplete","","oncompletetarget",gameObject));
			
			GameObject.Find("Btn1").GetComponent<tk2dButton>().enabled =false;
			
			GameObject.Find("Btn2").GetComponent<tk2dButton>().enabled =false;
			
			GameObject.Find("Btn3").GetComponent<tk2dButton>().enabled =false;
			GameObject.Find("task").GetComponent<AudioSource>().Play();
			GameObject.Find("Particle2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
			
			Right = true;
		}
	}
}
