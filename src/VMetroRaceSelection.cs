/*
 * Chooses which of five race tracks is played by writing the VMRaceTrack1..5 flags to PlayerPrefs
 * and then loading that track's scene. Start clears all five flags. Each vmrace method sets its
 * own flag to 1 and the other four to 0, so at most one flag is 1 when a race scene starts. The
 * lap timer reads these flags in its Start to pick which best-lap key to load and save.
 */
using UnityEngine;

public class VMetroRaceSelection : MonoBehaviour {



/// <summary>
/// Mirrors of the stored flags; the PlayerPrefs values, not these fields, carry the choice into the
/// next scene.
/// </summary>
public int VMRaceTrack1;
public int VMRaceTrack2;
public int VMRaceTrack3;
public int VMRaceTrack4;
public int VMRaceTrack5;









	
	/// <summary>
	/// After this runs, and until a vmrace method is called, the lap timer would find no flag set
	/// and would load no stored best time.
	/// </summary>
	void Start () {





		VMRaceTrack1 = 0;
		PlayerPrefs.SetInt("VMRaceTrack1", VMRaceTrack1);

		VMRaceTrack2 = 0;
		PlayerPrefs.SetInt("VMRaceTrack2", VMRaceTrack2);

		VMRaceTrack3 = 0;
		PlayerPrefs.SetInt("VMRaceTrack3", VMRaceTrack3);

		VMRaceTrack4 = 0;
		PlayerPrefs.SetInt("VMRaceTrack4", VMRaceTrack4);

		VMRaceTrack5 = 0;
		PlayerPrefs.SetInt("VMRaceTrack5", VMRaceTrack5);





}

 public void vmrace1 () {

	VMRaceTrack1 = 1;
	PlayerPrefs.SetInt("VMRaceTrack1", VMRaceTrack1);

	VMRaceTrack2 = 0;
	PlayerPrefs.SetInt("VMRaceTrack2", VMRaceTrack2);

	VMRaceTrack3 = 0;
	PlayerPrefs.SetInt("VMRaceTrack3", VMRaceTrack3);

	VMRaceTrack4 = 0;
	PlayerPrefs.SetInt("VMRaceTrack4", VMRaceTrack4);

	VMRaceTrack5 = 0;
	PlayerPrefs.SetInt("VMRaceTrack5", VMRaceTrack5);

	// The flags are written before the scene loads, so the lap timer's Start in the new scene
	// reads this choice.
	Application.LoadLevel("VMetroRace1");

}


/// <summary>
/// vmrace2 to vmrace5 follow the same pattern, each setting only its own flag and loading its
/// numbered scene.
/// </summary>
public void vmrace2 () {

	VMRaceTrack1 = 0;
	PlayerPrefs.SetInt("VMRaceTrack1", VMRaceTrack1);

	VMRaceTrack2 = 1;
	PlayerPrefs.SetInt("VMRaceTrack2", VMRaceTrack2);

	VMRaceTrack3 = 0;
	PlayerPrefs.SetInt("VMRaceTrack3", VMRaceTrack3);

	VMRaceTrack4 = 0;
	PlayerPrefs.SetInt("VMRaceTrack4", VMRaceTrack4);

	VMRaceTrack5 = 0;
	PlayerPrefs.SetInt("VMRaceTrack5", VMRaceTrack5);

	Application.LoadLevel("VMetroRace2");

}


public void vmrace3 () {

	VMRaceTrack1 = 0;
	PlayerPrefs.SetInt("VMRaceTrack1", VMRaceTrack1);

	VMRaceTrack2 = 0;
	PlayerPrefs.SetInt("VMRaceTrack2", VMRaceTrack2);

	VMRaceTrack3 = 1;
	PlayerPrefs.SetInt("VMRaceTrack3", VMRaceTrack3);

	VMRaceTrack4 = 0;
	PlayerPrefs.SetInt("VMRaceTrack4", VMRaceTrack4);

	VMRaceTrack5 = 0;
	PlayerPrefs.SetInt("VMRaceTrack5", VMRaceTrack5);

	Application.LoadLevel("VMetroRace3");

}


public void vmrace4 () {

	VMRaceTrack1 = 0;
	PlayerPrefs.SetInt("VMRaceTrack1", VMRaceTrack1);

	VMRaceTrack2 = 0;
	PlayerPrefs.SetInt("VMRaceTrack2", VMRaceTrack2);

	VMRaceTrack3 = 0;
	PlayerPrefs.SetInt("VMRaceTrack3", VMRaceTrack3);

	VMRaceTrack4 = 1;
	PlayerPrefs.SetInt("VMRaceTrack4", VMRaceTrack4);

	VMRaceTrack5 = 0;
	PlayerPrefs.SetInt("VMRaceTrack5", VMRaceTrack5);

	Application.LoadLevel("VMetroRace4");

}


public void vmrace5 () {

	VMRaceTrack1 = 0;
	PlayerPrefs.SetInt("VMRaceTrack1", VMRaceTrack1);

	VMRaceTrack2 = 0;
	PlayerPrefs.SetInt("VMRaceTrack2", VMRaceTrack2);

	VMRaceTrack3 = 0;
	PlayerPrefs.SetInt("VMRaceTrack3", VMRaceTrack3);

	VMRaceTrack4 = 0;
	PlayerPrefs.SetInt("VMRaceTrack4", VMRaceTrack4);

	VMRaceTrack5 = 1;
	PlayerPrefs.SetInt("VMRaceTrack5", VMRaceTrack5);

	Application.LoadLevel("VMetroRace5");

}
	
//Close bracket	
}
