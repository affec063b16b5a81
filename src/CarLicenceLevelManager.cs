/*
 * Launches the licence test tracks from a menu scene and records which one was launched. Six
 * groups of six int flags mirror PlayerPrefs keys of the same names. Start clears all 36 to 0 each
 * time the scene loads. Each launch method, meant for a UI button, then sets one flag to 1 in both
 * the field and PlayerPrefs before loading that track's scene. After Start and one launch, the
 * launched key reads 1 and the other 35 read 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarLicenceLevelManager : MonoBehaviour {

	/// <summary>
	/// Launch flags for the six VM tracks: 0 means not launched since this scene started, 1 means
	/// launched. They are public, so they show in the Inspector, but Start overwrites any Inspector
	/// value with 0.
	/// </summary>
	public int VMLicenceTrack;
	public int VMLicenceTrack2;
	public int VMLicenceTrack3;
	public int VMLicenceTrack4;
	public int VMLicenceTrack5;
	public int VMLicenceTrack6;

	/// <summary>
	/// HM launch flags, same 0/1 rule. The name without a suffix is track 1, and suffixes 2 to 6
	/// are the other tracks.
	/// </summary>
	public int HMLicenceTrack;
	public int HMLicenceTrack2;
	public int HMLicenceTrack3;
	public int HMLicenceTrack4;
	public int HMLicenceTrack5;
	public int HMLicenceTrack6;

	/// <summary>
	/// SC launch flags, numbered the same way as the groups above.
	/// </summary>
	public int SCLicenceTrack;
	public int SCLicenceTrack2;
	public int SCLicenceTrack3;
	public int SCLicenceTrack4;
	public int SCLicenceTrack5;
	public int SCLicenceTrack6;

	/// <summary>
	/// RF launch flags, numbered the same way.
	/// </summary>
	public int RFLicenceTrack;
	public int RFLicenceTrack2;
	public int RFLicenceTrack3;
	public int RFLicenceTrack4;
	public int RFLicenceTrack5;
	public int RFLicenceTrack6;

	/// <summary>
	/// LB launch flags, numbered the same way.
	/// </summary>
	public int LBLicenceTrack;
	public int LBLicenceTrack2;
	public int LBLicenceTrack3;
	public int LBLicenceTrack4;
	public int LBLicenceTrack5;
	public int LBLicenceTrack6;

	/// <summary>
	/// CX launch flags, numbered the same way.
	/// </summary>
	public int CXLicenceTrack;
	public int CXLicenceTrack2;
	public int CXLicenceTrack3;
	public int CXLicenceTrack4;
	public int CXLicenceTrack5;
	public int CXLicenceTrack6;
	// Use this for initialization
	void Start () {
		// The reset runs on every load of this scene, not only the first. Coming back here from a
		// track therefore wipes the flag that track was launched with. Each field is zeroed before
		// it is written, so field and key stay equal.
		HMLicenceTrack = 0;
		PlayerPrefs.SetInt ("HMLicenceTrack", HMLicenceTrack);
		HMLicenceTrack2 = 0;
		PlayerPrefs.SetInt ("HMLicenceTrack2", HMLicenceTrack2);
		HMLicenceTrack3 = 0;
		PlayerPrefs.SetInt ("HMLicenceTrack3", HMLicenceTrack3);
		HMLicenceTrack4 = 0;
		PlayerPrefs.SetInt ("HMLicenceTrack4", HMLicenceTrack4);
		HMLicenceTrack5 = 0;
		PlayerPrefs.SetInt ("HMLicenceTrack5", HMLicenceTrack5);
		HMLicenceTrack6 = 0;
		PlayerPrefs.SetInt ("HMLicenceTrack6", HMLicenceTrack6);

		// VM keys are reset after the HM keys. Order does not matter here, because every key ends
		// at 0 and the group resets do not depend on each other.
		VMLicenceTrack = 0;
		PlayerPrefs.SetInt ("VMLicenceTrack", VMLicenceTrack);
		VMLicenceTrack2 = 0;
		PlayerPrefs.SetInt ("VMLicenceTrack2", VMLicenceTrack2);
		VMLicenceTrack3 = 0;
		PlayerPrefs.SetInt ("VMLicenceTrack3", VMLicenceTrack3);
		VMLicenceTrack4 = 0;
		PlayerPrefs.SetInt ("VMLicenceTrack4", VMLicenceTrack4);
		VMLicenceTrack5 = 0;
		PlayerPrefs.SetInt ("VMLicenceTrack5", VMLicenceTrack5);
		VMLicenceTrack6 = 0;
		PlayerPrefs.SetInt ("VMLicenceTrack6", VMLicenceTrack6);

		SCLicenceTrack = 0;
		PlayerPrefs.SetInt ("SCLicenceTrack", SCLicenceTrack);
		SCLicenceTrack2 = 0;
		PlayerPrefs.SetInt ("SCLicenceTrack2", SCLicenceTrack2);
		SCLicenceTrack3 = 0;
		PlayerPrefs.SetInt ("SCLicenceTrack3", SCLicenceTrack3);
		SCLicenceTrack4 = 0;
		PlayerPrefs.SetInt ("SCLicenceTrack4", SCLicenceTrack4);
		SCLicenceTrack5 = 0;
		PlayerPrefs.SetInt ("SCLicenceTrack5", SCLicenceTrack5);
		SCLicenceTrack6 = 0;
		PlayerPrefs.SetInt ("SCLicenceTrack6", SCLicenceTrack6);

		RFLicenceTrack = 0;
		PlayerPrefs.SetInt ("RFLicenceTrack", RFLicenceTrack);
		RFLicenceTrack2 = 0;
		PlayerPrefs.SetInt ("RFLicenceTrack2", RFLicenceTrack2);
		RFLicenceTrack3 = 0;
		PlayerPrefs.SetInt ("RFLicenceTrack3", RFLicenceTrack3);
		RFLicenceTrack4 = 0;
		PlayerPrefs.SetInt ("RFLicenceTrack4", RFLicenceTrack4);
		RFLicenceTrack5 = 0;
		PlayerPrefs.SetInt ("RFLicenceTrack5", RFLicenceTrack5);
		RFLicenceTrack6 = 0;
		PlayerPrefs.SetInt ("RFLicenceTrack6", RFLicenceTrack6);

		LBLicenceTrack = 0;
		PlayerPrefs.SetInt ("LBLicenceTrack", LBLicenceTrack);
		LBLicenceTrack2 = 0;
		PlayerPrefs.SetInt ("LBLicenceTrack2", LBLicenceTrack2);
		LBLicenceTrack3 = 0;
		PlayerPrefs.SetInt ("LBLicenceTrack3", LBLicenceTrack3);
		LBLicenceTrack4 = 0;
		PlayerPrefs.SetInt ("LBLicenceTrack4", LBLicenceTrack4);
		LBLicenceTrack5 = 0;
		PlayerPrefs.SetInt ("LBLicenceTrack5", LBLicenceTrack5);
		LBLicenceTrack6 = 0;
		PlayerPrefs.SetInt ("LBLicenceTrack6", LBLicenceTrack6);

		// CX group last, giving 36 keys in total, all 0 once Start returns.
		CXLicenceTrack = 0;
		PlayerPrefs.SetInt ("CXLicenceTrack", CXLicenceTrack);
		CXLicenceTrack2 = 0;
		PlayerPrefs.SetInt ("CXLicenceTrack2", CXLicenceTrack2);
		CXLicenceTrack3 = 0;
		PlayerPrefs.SetInt ("CXLicenceTrack3", CXLicenceTrack3);
		CXLicenceTrack4 = 0;
		PlayerPrefs.SetInt ("CXLicenceTrack4", CXLicenceTrack4);
		CXLicenceTrack5 = 0;
		PlayerPrefs.SetInt ("CXLicenceTrack5", CXLicenceTrack5);
		CXLicenceTrack6 = 0;
		PlayerPrefs.SetInt ("CXLicenceTrack6", CXLicenceTrack6);
	}
	public void rategame () {		
	}
	public void loadmainmenu () { 
		// Loads by build index, so whichever scene is first in the build settings list opens. The
		// launch flags are left exactly as Start or a launch method last wrote them.
		Application.LoadLevel (0);
	}
	public void quit () {		
		// Has no effect when running in the editor, only in a built player.
		Application.Quit ();
	}

//Vmetro 
	public void rldLicenceLevelone () {		
		// The VM launchers use the rld prefix and load scenes named LicenceTrack with no group
		// prefix. The other five groups load scenes whose names equal their key names.
		VMLicenceTrack = 1;
		// The key is written before the scene load, so the new scene already gets 1 from
		// PlayerPrefs.GetInt when it starts.
		PlayerPrefs.SetInt ("VMLicenceTrack", VMLicenceTrack);
		// The scene name must be in the build settings or the load fails. The other five VM
		// methods differ only in the suffix 2 to 6 on field, key and scene.
		Application.LoadLevel ("LicenceTrack");
	}	

	public void rldLicenceLeveltwo () {		
		VMLicenceTrack2 = 1;
		PlayerPrefs.SetInt ("VMLicenceTrack2", VMLicenceTrack2);
		Application.LoadLevel ("LicenceTrack2");
	}	

	public void rldLicenceLevelthree () {		
		VMLicenceTrack3 = 1;
		PlayerPrefs.SetInt ("VMLicenceTrack3", VMLicenceTrack3);
		Application.LoadLevel ("LicenceTrack3");
	}

	public void rldLicenceLevelfour () {		
		VMLicenceTrack4 = 1;
		PlayerPrefs.SetInt ("VMLicenceTrack4", VMLicenceTrack4);
		Application.LoadLevel ("LicenceTrack4");
	}

	public void rldLicenceLevelfive () {		
		VMLicenceTrack5 = 1;
		PlayerPrefs.SetInt ("VMLicenceTrack5", VMLicenceTrack5);
		Application.LoadLevel ("LicenceTrack5");
	}
	public void rldLicenceLevelsix () {		
		// Last VM track: flag VMLicenceTrack6, scene LicenceTrack6.
		VMLicenceTrack6 = 1;
		PlayerPrefs.SetInt ("VMLicenceTrack6", VMLicenceTrack6);
		Application.LoadLevel ("LicenceTrack6");
	}
//HM
	public void HMLicenceLevelone () {		
		// HM launchers follow the same set-then-load order as the VM ones.
		HMLicenceTrack = 1;
		PlayerPrefs.SetInt ("HMLicenceTrack", HMLicenceTrack);
		Application.LoadLevel ("HMLicenceTrack");
	}	

	public void HMLicenceLeveltwo () {		
		HMLicenceTrack2 = 1;
		PlayerPrefs.SetInt ("HMLicenceTrack2", HMLicenceTrack2);
		Application.LoadLevel ("HMLicenceTrack2");
	}	

	public void HMLicenceLevelthree () {		
		// Example: HMLicenceLevelthree sets field and key HMLicenceTrack3 to 1, then loads the
		// scene also named HMLicenceTrack3.
		HMLicenceTrack3 = 1;
		PlayerPrefs.SetInt ("HMLicenceTrack3", HMLicenceTrack3);
		Application.LoadLevel ("HMLicenceTrack3");
	}

	public void HMLicenceLevelfour () {		
		HMLicenceTrack4 = 1;
		PlayerPrefs.SetInt ("HMLicenceTrack4", HMLicenceTrack4);
		Application.LoadLevel ("HMLicenceTrack4");
	}
	public void HMLicenceLevelfive () {		
		HMLicenceTrack5 = 1;
		PlayerPrefs.SetInt ("HMLicenceTrack5", HMLicenceTrack5);
		Application.LoadLevel ("HMLicenceTrack5");
	}
	public void HMLicenceLevelsix () {		
		HMLicenceTrack6 = 1;
		PlayerPrefs.SetInt ("HMLicenceTrack6", HMLicenceTrack6);
		Application.LoadLevel ("HMLicenceTrack6");
	}
//SC
	public void SCLicenceLevelone () {		
		// SC launchers: same pattern, scene names SCLicenceTrack to SCLicenceTrack6.
		SCLicenceTrack = 1;
		PlayerPrefs.SetInt ("SCLicenceTrack", SCLicenceTrack);
		Application.LoadLevel ("SCLicenceTrack");
	}	

	public void SCLicenceLeveltwo () {		
		SCLicenceTrack2 = 1;
		PlayerPrefs.SetInt ("SCLicenceTrack2", SCLicenceTrack2);
		Application.LoadLevel ("SCLicenceTrack2");
	}	

	public void SCLicenceLevelthree () {		
		SCLicenceTrack3 = 1;
		PlayerPrefs.SetInt ("SCLicenceTrack3", SCLicenceTrack3);
		Application.LoadLevel ("SCLicenceTrack3");
	}

	public void SCLicenceLevelfour () {		
		SCLicenceTrack4 = 1;
		PlayerPrefs.SetInt ("SCLicenceTrack4", SCLicenceTrack4);
		Application.LoadLevel ("SCLicenceTrack4");
	}
	public void SCLicenceLevelfive () {		
		SCLicenceTrack5 = 1;
		PlayerPrefs.SetInt ("SCLicenceTrack5", SCLicenceTrack5);
		Application.LoadLevel ("SCLicenceTrack5");
	}
	public void SCLicenceLevelsix () {		
		SCLicenceTrack6 = 1;
		PlayerPrefs.SetInt ("SCLicenceTrack6", SCLicenceTrack6);
		Application.LoadLevel ("SCLicenceTrack6");
	}
//RF
	public void RFLicenceLevelone () {		
		// RF launchers: same pattern, scene names RFLicenceTrack to RFLicenceTrack6.
		RFLicenceTrack = 1;
		PlayerPrefs.SetInt ("RFLicenceTrack", RFLicenceTrack);
		Application.LoadLevel ("RFLicenceTrack");
	}	

	public void RFLicenceLeveltwo () {		
		RFLicenceTrack2 = 1;
		PlayerPrefs.SetInt ("RFLicenceTrack2", RFLicenceTrack2);
		Application.LoadLevel ("RFLicenceTrack2");
	}	

	public void RFLicenceLevelthree () {		
		RFLicenceTrack3 = 1;
		PlayerPrefs.SetInt ("RFLicenceTrack3", RFLicenceTrack3);
		Application.LoadLevel ("RFLicenceTrack3");
	}

	public void RFLicenceLevelfour () {		
		RFLicenceTrack4 = 1;
		PlayerPrefs.SetInt ("RFLicenceTrack4", RFLicenceTrack4);
		Application.LoadLevel ("RFLicenceTrack4");
	}

	public void RFLicenceLevelfive () {		
		RFLicenceTrack5 = 1;
		PlayerPrefs.SetInt ("RFLicenceTrack5", RFLicenceTrack5);
		Application.LoadLevel ("RFLicenceTrack5");
	}
	public void RFLicenceLevelsix () {		
		RFLicenceTrack6 = 1;
		PlayerPrefs.SetInt ("RFLicenceTrack6", RFLicenceTrack6);
		Application.LoadLevel ("RFLicenceTrack6");
	}
//LB
	public void LBLicenceLevelone () {		
		// LB launchers: same pattern, scene names LBLicenceTrack to LBLicenceTrack6.
		LBLicenceTrack = 1;
		PlayerPrefs.SetInt ("LBLicenceTrack", LBLicenceTrack);
		Application.LoadLevel ("LBLicenceTrack");
	}	

	public void LBLicenceLeveltwo () {		
		LBLicenceTrack2 = 1;
		PlayerPrefs.SetInt ("LBLicenceTrack2", LBLicenceTrack2);
		Application.LoadLevel ("LBLicenceTrack2");
	}	

	public void LBLicenceLevelthree () {		
		LBLicenceTrack3 = 1;
		PlayerPrefs.SetInt ("LBLicenceTrack3", LBLicenceTrack3);
		Application.LoadLevel ("LBLicenceTrack3");
	}

	public void LBLicenceLevelfour () {		
		LBLicenceTrack4 = 1;
		PlayerPrefs.SetInt ("LBLicenceTrack4", LBLicenceTrack4);
		Application.LoadLevel ("LBLicenceTrack4");
	}

	public void LBLicenceLevelfive () {		
		LBLicenceTrack5 = 1;
		PlayerPrefs.SetInt ("LBLicenceTrack5", LBLicenceTrack5);
		Application.LoadLevel ("LBLicenceTrack5");
	}
	public void LBLicenceLevelsix () {		
		LBLicenceTrack6 = 1;
		PlayerPrefs.SetInt ("LBLicenceTrack6", LBLicenceTrack6);
		Application.LoadLevel ("LBLicenceTrack6");
	}
//CX
	public void CXLicenceLevelone () {		
		// CX launchers: same pattern, scene names CXLicenceTrack to CXLicenceTrack6.
		CXLicenceTrack = 1;
		PlayerPrefs.SetInt ("CXLicenceTrack", CXLicenceTrack);
		Application.LoadLevel ("CXLicenceTrack");
	}	

	public void CXLicenceLeveltwo () {		
		CXLicenceTrack2 = 1;
		PlayerPrefs.SetInt ("CXLicenceTrack2", CXLicenceTrack2);
		Application.LoadLevel ("CXLicenceTrack2");
	}	

	public void CXLicenceLevelthree () {		
		CXLicenceTrack3 = 1;
		PlayerPrefs.SetInt ("CXLicenceTrack3", CXLicenceTrack3);
		Application.LoadLevel ("CXLicenceTrack3");
	}

	public void CXLicenceLevelfour () {		
		CXLicenceTrack4 = 1;
		PlayerPrefs.SetInt ("CXLicenceTrack4", CXLicenceTrack4);
		Application.LoadLevel ("CXLicenceTrack4");
	}

	public void CXLicenceLevelfive () {		
		CXLicenceTrack5 = 1;
		PlayerPrefs.SetInt ("CXLicenceTrack5", CXLicenceTrack5);
		Application.LoadLevel ("CXLicenceTrack5");
	}
	public void CXLicenceLevelsix () {		
		// Calling a second launcher before the scene changes would leave two keys at 1, because no
		// launcher clears the others. Only Start zeroes them.
		CXLicenceTrack6 = 1;
		PlayerPrefs.SetInt ("CXLicenceTrack6", CXLicenceTrack6);
		Application.LoadLevel ("CXLicenceTrack6");
	}

}
