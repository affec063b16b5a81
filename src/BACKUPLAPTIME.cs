/*
 * Times laps for a race HUD: Update advances RaceTimer every frame and shows it, and addLaps
 * counts a lap only when addCheckpoint has brought CheckpointHit to exactly 1. A counted lap
 * passes through SaveLastlap, which may replace the best time, save a score from it and flash a
 * logo for two seconds. Times, lap and score are kept in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class BACKUPLAPTIME : MonoBehaviour {
	private bool insideTrigger;
	
	public Text RaceTimerText;
	public Text LapText;
	public Text LastLapTimeText;
	public Text BestLapTimeText;
	
	public string BestLapFormatted;
	
	public float RaceTimer = 0f;
	public string timerFormatted;
	public float LastLapTime = 0f;
	
	public int Lap = 1;
	public int CheckpointHit = 0;
	
	public GameObject BestLaplogo;

	public int score;
	public float BestLapTime = 1.3f;

    public BACKUPLAPTIME()
    {
    }

    // Use this for initialization
    void Start () {
		RaceTimer = 0;
		BestLapTime = 90f;
		LastLapTime = 0;
		LapText.text = Lap.ToString ();

		// With no saved key the best time starts at 90 seconds.
		BestLapTime = PlayerPrefs.GetFloat ("BestLapTime", BestLapTime);
		System.TimeSpan t = System.TimeSpan.FromSeconds(BestLapTime);
		// The pattern starts at index 1, so Hours is passed but not shown; 75.25 seconds appears
		// as 01m:15s250ms.
		BestLapFormatted = string.Format ("{1:D2}m:{2:D2}s{3:D3}ms",
		                                  t.Hours,
		                                  t.Minutes,
		                                  t.Seconds,
		                                  t.Milliseconds);
		
		BestLapTimeText.text = BestLapFormatted.ToString ();

		// Each Start overwrites the saved score with the best time's whole seconds, e.g. 90.
		score = (int)BestLapTime;

		PlayerPrefs.SetInt("score", score);




	}
	
	// Update is called once per frame
	void Update () {

		// Formatting happens before deltaTime is added, so the text shows the time as it stood at
		// the start of this frame.
		System.TimeSpan t = System.TimeSpan.FromSeconds(RaceTimer);
		timerFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", 
		                                  t.Hours, 
		                                  t.Minutes, 
		                                  t.Seconds, 
		                                  t.Milliseconds);
		RaceTimer += Time.deltaTime;
		
		RaceTimerText.text = timerFormatted.ToString ();
		BestLapTimeText.text = BestLapFormatted.ToString ();
        
    }

	/// <summary>
	/// The best time goes back to 90 seconds in storage and field, but BestLapFormatted and its
	/// text keep the old value.
	/// </summary>
	public void Resetbestlap() {

		PlayerPrefs.DeleteKey("BestLapTime"); 
		BestLapTime = 90f;

		PlayerPrefs.SetFloat("BestLapTime", BestLapTime);
		PlayerPrefs.DeleteKey("LastLapTime"); 

	}

	/// <summary>
	/// SaveLastlap must run before RaceTimer is reset, because it reads the finished lap's time; a
	/// CheckpointHit of 0 or 2 makes the call do nothing.
	/// </summary>
	public void addLaps ( int LapToAdd) {
	
		if (CheckpointHit == 1){
			
			SaveLastlap();

			Lap = Lap + LapToAdd;
			
			LapText.text = Lap.ToString ();
			
			PlayerPrefs.SetInt("Lap", Lap);
			
			CheckpointHit = 0;
			RaceTimer = 0f;

		}
	}



	
	/// <summary>
	/// The best-time branch runs even when CheckpointHit is not 1, comparing the stored
	/// LastLapTime; timerFormatted holds the text from the last Update, not the current RaceTimer.
	/// </summary>
	public void SaveLastlap(){

		if (CheckpointHit == 1) {
			
			PlayerPrefs.SetFloat("LastLapTime", RaceTimer);
			
			LastLapTimeText.text = timerFormatted.ToString ();


				LastLapTime = PlayerPrefs.GetFloat("LastLapTime");
		
				LastLapTimeText.text = timerFormatted.ToString ();

		}


		if (LastLapTime <= BestLapTime) {
			
			BestLapTime = PlayerPrefs.GetFloat("LastLapTime");
			
			BestLapTimeText.text = timerFormatted.ToString ();

			System.TimeSpan t = System.TimeSpan.FromSeconds(BestLapTime);
			
			BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", 
			                                  t.Hours, 
			                                  t.Minutes, 
			                                  t.Seconds, 
			                                  t.Milliseconds);
			
			
			
			
			PlayerPrefs.SetFloat("BestLapTime", BestLapTime);


			score = PlayerPrefs.GetInt("score");

			PlayerPrefs.SetInt("score", score);
			
			// The saved score becomes the best lap's whole seconds times 1000 via addMoney, e.g. a
			// 42.7 s lap gives 42000.
			score = (int) BestLapTime;
			
			addMoney(1000);


		}
       
	}



	
	public void addMoney (int moneyToAdd) {

		score = score * moneyToAdd;

		PlayerPrefs.SetInt("score", score);

		ShowBestlapIcon ();
	}


	public void addCheckpoint (int CheckpointToAdd) {
		CheckpointHit = CheckpointHit + CheckpointToAdd;
	}
	

    public void ShowBestlapIcon()
    {
        StartCoroutine(ShowBestLapLogo());
    }

    IEnumerator ShowBestLapLogo()
    {
        yield return new WaitForSeconds(1f);
        BestLaplogo.SetActive(true);
        yield return new WaitForSeconds(2f);
        BestLaplogo.SetActive(false);
    }
}
