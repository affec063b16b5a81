/*
 * Times laps on one of five race tracks and shows the running, last and best lap times. It also
 * keeps a best lap for each track in PlayerPrefs. Start reads the selected track from the
 * VMRaceTrack1..5 flags, then loads that track's best time or seeds a default. Update advances
 * RaceTimer every frame. Passing a checkpoint sets CheckpointHit through addCheckpoint, and the
 * next addLaps call saves the lap through SaveLastlap. SaveLastlap either records a new best
 * through CheckRacesBestlaps or shows a plain last lap, and either way starts a coroutine that
 * flashes the time for a few seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class VMetroRaceLapTimer : MonoBehaviour 
{
private bool insideTrigger;


public Text RaceTimerText;
public Text LapText;

/// <summary>
/// Static, so the value is shared by every instance and survives a scene load; Start sets it back
/// to 1 each time a scene starts.
/// </summary>
public static int Lap = 1;

public Text LastLapTimeText;
public Text BestLapTimeText;

public GameObject BestLaplogo;
public Text BestLapTimeFlashingText;

public GameObject LastLaplogo;
public Text LastLapTimeFlashingText;


/// <summary>
/// Display strings in the minutes, seconds and milliseconds form used throughout; for example, 83.5
/// seconds becomes "01m:23s500ms".
/// </summary>
public string LastLapFormatted;
public string BestLapFormatted;

public string timerFormatted;

/// <summary>
/// Stays at 90 seconds when no track flag is 1, because Start then loads nothing; SaveLastlap
/// compares each finished lap against this value.
/// </summary>
public float BestLapTime = 90;
public float LastLapTime = 10.70203f;

/// <summary>
/// Seconds since the current lap began; Update grows it and addLaps sets it back to 0 after the lap
/// is saved.
/// </summary>
public float RaceTimer;

/// <summary>
/// Set by addCheckpoint and cleared by SaveLastlap; a lap is only recorded while it is true, so a
/// lap counts only if a checkpoint was passed since the previous lap.
/// </summary>
public bool CheckpointHit;

/// <summary>
/// Copies of the PlayerPrefs selection flags; a value of 1 marks the selected track, and each track
/// maps to its own best-lap key.
/// </summary>
public int VMRaceTrack1;
public int VMRaceTrack2;
public int VMRaceTrack3;
public int VMRaceTrack4;
public int VMRaceTrack5;





/// <summary>
/// Reads the track flags written before the scene loaded; for a track flagged 1, it loads that
/// track's best lap from PlayerPrefs into BestLapTime and the best-lap text.
/// </summary>
void Start () {
	VMRaceTrack1 = (PlayerPrefs.GetInt("VMRaceTrack1"));
	VMRaceTrack2 = (PlayerPrefs.GetInt("VMRaceTrack2"));
	VMRaceTrack3 = (PlayerPrefs.GetInt("VMRaceTrack3"));
	VMRaceTrack4 = (PlayerPrefs.GetInt("VMRaceTrack4"));
	VMRaceTrack5 = (PlayerPrefs.GetInt("VMRaceTrack5"));

	RaceTimer = 0f;


	Lap = 1;
	LapText.text = Lap.ToString();


	if (VMRaceTrack1 == 1){
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC1");
		
		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		// Only arguments 1 to 3 appear in the output, so the text shows minutes, seconds and
		// milliseconds.
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		}


	// GetFloat returns 0 for a key that was never written, so a first visit gives 0 <= 1 and seeds
	// 90 seconds, shown as "01m:30s000ms"; reading the value back keeps the field and the stored
	// value equal.
	if (VMRaceTrack1 == 1 & BestLapTime <= 1)  // sets a bestlap time if it has not been set
	{
		BestLapTime = 90;
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC1", BestLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC1");

		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
	 }

	// The same load-then-seed pair repeats for tracks 2 to 5, each with its own key.
	if (VMRaceTrack2 == 1){
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC2");
		
		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		}


	if (VMRaceTrack2 == 1 & BestLapTime <= 1)  // sets a bestlap time if it has not been set
	{
		BestLapTime = 90;
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC2", BestLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC2");

		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
	 }

	if (VMRaceTrack3 == 1){
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC3");
		
		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		}


	if (VMRaceTrack3 == 1 & BestLapTime <= 1)  // sets a bestlap time if it has not been set
	{
		BestLapTime = 90;
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC3", BestLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC3");

		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
	 }

	if (VMRaceTrack4 == 1){
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC4");
		
		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		}


	if (VMRaceTrack4 == 1 & BestLapTime <= 1)  // sets a bestlap time if it has not been set
	{
		BestLapTime = 90;
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC4", BestLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC4");

		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
	 }

	if (VMRaceTrack5 == 1){
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC5");
		
		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		}


		if (VMRaceTrack5 == 1 & BestLapTime <= 1)  // sets a bestlap time if it has not been set
	{
		BestLapTime = 90;
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC5", BestLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC5");

		TimeSpan time = TimeSpan.FromSeconds(BestLapTime);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
	 }


}



/// <summary>
/// RaceTimer is formatted before this frame's Time.deltaTime is added, so the text shows the value
/// from the start of the frame.
/// </summary>
void Update()
{
		TimeSpan timer = TimeSpan.FromSeconds(RaceTimer);
		
		timerFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", timer.Hours,timer.Minutes, timer.Seconds, timer.Milliseconds);
		
		RaceTimer = RaceTimer + Time.deltaTime;
		RaceTimerText.text = timerFormatted.ToString();



		// During lap 1 no lap has finished yet, so the last-lap text is left alone; from lap 2 on
		// it is rewritten every frame from LastLapFormatted.
		if (Lap == 1)
{

} else

{
LastLapTimeText.text = LastLapFormatted.ToString();
}

}



/// <summary>
/// Called by the lap trigger and does nothing unless a checkpoint was hit. SaveLastlap must run
/// before RaceTimer is reset, because it reads RaceTimer as the finished lap's time. The new lap
/// count is also stored under "Lap".
/// </summary>
public void addLaps (int LapToAdd) {
	if (CheckpointHit == true)
	{

		SaveLastlap();
		
		Lap += LapToAdd;

		LapText.text = Lap.ToString();

		PlayerPrefs.SetInt("Lap", Lap);
		RaceTimer = 0;


	}
}



/// <summary>
/// Records the finished lap, then chooses between a new best and a plain last lap. If called while
/// CheckpointHit is false, it skips storing and re-checks the LastLapTime it already holds.
/// </summary>
public void SaveLastlap() {
	

	if (CheckpointHit == true)
	{
		// The lap time is stored under "LastLapTime" and read back into LastLapTime; clearing
		// CheckpointHit means the next lap needs a new checkpoint.
		PlayerPrefs.SetFloat("LastLapTime", RaceTimer);
		LastLapTime = PlayerPrefs.GetFloat("LastLapTime");
		LastLapTimeText.text = LastLapFormatted.ToString();
		CheckpointHit = false;
	}


	// A tie counts as a new best. For example, with BestLapTime at 90, an 85.25 s lap goes to
	// CheckRacesBestlaps, while a 92 s lap is formatted as "01m:32s000ms" and the last-lap banner
	// is shown.
	if (LastLapTime <= BestLapTime)
	{
		CheckRacesBestlaps();
	} else 
	{
		TimeSpan time = TimeSpan.FromSeconds(LastLapTime);
		LastLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		LastLapTimeText.text = LastLapFormatted.ToString();
		ShowLastlapIcon();
	}


}



/// <summary>
/// Saves LastLapTime as the best lap under the key of whichever track flag is 1, then reads it back
/// into BestLapTime. It puts the same formatted time into both strings and the best-lap text, then
/// starts the best-lap banner. If no flag is set, nothing changes and no banner runs.
/// </summary>
public void CheckRacesBestlaps () {

//MetroRace1
	
	if (VMRaceTrack1 == 1) {
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC1", LastLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC1");
		BestLapTimeText.text = BestLapFormatted.ToString();

		TimeSpan time = TimeSpan.FromSeconds(LastLapTime);
		LastLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		ShowBestlapIcon();
	}

//MetroRace2

	if (VMRaceTrack2 == 1) {
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC2", LastLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC2");
		BestLapTimeText.text = BestLapFormatted.ToString();

		TimeSpan time = TimeSpan.FromSeconds(LastLapTime);
		LastLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		ShowBestlapIcon();
	}

//MetroRace3

	if (VMRaceTrack3 == 1) {
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC3", LastLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC3");
		BestLapTimeText.text = BestLapFormatted.ToString();

		TimeSpan time = TimeSpan.FromSeconds(LastLapTime);
		LastLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		ShowBestlapIcon();
	}

//MetroRace4

	if (VMRaceTrack4 == 1) {
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC4", LastLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC4");
		BestLapTimeText.text = BestLapFormatted.ToString();

		TimeSpan time = TimeSpan.FromSeconds(LastLapTime);
		LastLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		ShowBestlapIcon();
	}

//MetroRace5

	if (VMRaceTrack5 == 1) {
		PlayerPrefs.SetFloat("BestLapTimeVMetroRC5", LastLapTime);  //new value
		BestLapTime = PlayerPrefs.GetFloat("BestLapTimeVMetroRC5");
		BestLapTimeText.text = BestLapFormatted.ToString();

		TimeSpan time = TimeSpan.FromSeconds(LastLapTime);
		LastLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
		BestLapTimeText.text = BestLapFormatted.ToString();
		ShowBestlapIcon();
	}

}



/// <summary>
/// Called when the player passes a checkpoint; it arms the next addLaps call.
/// </summary>
public void addCheckpoint () {
	CheckpointHit = true;

}



/// <summary>
/// Each call starts a separate coroutine, so two calls close together run two banners at the same
/// time.
/// </summary>
public void ShowBestlapIcon() 
{
		StartCoroutine(ShowBestLapLogo());
}

public void ShowLastlapIcon() 
{
		StartCoroutine(ShowLastLapLogo());
}

   	/// <summary>
   	/// Waits 1 s, shows the logo with the best time, then toggles the flashing text off and on four
   	/// times at 0.5 s steps, leaving it enabled. It hides the logo 4 s later, about 9 s in total.
   	/// GameObject.Find only returns active objects, so the object named "BestLapTimeFlashingText"
   	/// has to be active once the logo is shown.
   	/// </summary>
   	private IEnumerator ShowBestLapLogo() 
	{
	yield return new WaitForSeconds(1);
	BestLaplogo.SetActive(true);
	BestLapTimeFlashingText.text = BestLapFormatted.ToString();
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("BestLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(4);
	BestLaplogo.SetActive(false);
}

   	/// <summary>
   	/// Uses the same timing as ShowBestLapLogo, applied to the last-lap logo and the object named
   	/// "LastLapTimeFlashingText".
   	/// </summary>
   	private IEnumerator ShowLastLapLogo() 
	{
	yield return new WaitForSeconds(1);
		LastLaplogo.SetActive(true);
		LastLapTimeFlashingText.text = LastLapFormatted.ToString();
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = false;
	yield return new WaitForSeconds(0.5f);
	GameObject.Find("LastLapTimeFlashingText").GetComponent<Text>().enabled = true;
	yield return new WaitForSeconds(4);
	LastLaplogo.SetActive(false);
}

	

	
//Close bracket	
}
