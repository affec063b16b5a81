using UnityEngine;

/// <summary>
/// Keeps the VMetro race achievements and race totals in PlayerPrefs. Each race/place method records
/// that achievement as a 0/1 flag under its own name, and each total method adds its count to the
/// totals Allstatistics reads: every place to TotallRaceFinishes, and wins, 2nd and 3rd places
/// also to their own total.
/// </summary>
public class AchievmentDataBaseVmetroRaces : MonoBehaviour {

	void Record (string achievment) {
		PlayerPrefs.SetInt (achievment, 1);
	}

	void AddTo (string total, int count) {
		PlayerPrefs.SetInt (total, PlayerPrefs.GetInt (total) + count);
	}

//Race one
	public void raceone1st () { Record ("raceone1st"); }
	public void raceone2nd () { Record ("raceone2nd"); }
	public void raceone3rd () { Record ("raceone3rd"); }
	public void raceone4th () { Record ("raceone4th"); }
	public void raceone5th () { Record ("raceone5th"); }
	public void raceone6th () { Record ("raceone6th"); }
	public void raceone7th () { Record ("raceone7th"); }
//Race two
	public void racetwo1st () { Record ("racetwo1st"); }
	public void racetwo2nd () { Record ("racetwo2nd"); }
	public void racetwo3rd () { Record ("racetwo3rd"); }
	public void racetwo4th () { Record ("racetwo4th"); }
	public void racetwo5th () { Record ("racetwo5th"); }
	public void racetwo6th () { Record ("racetwo6th"); }
	public void racetwo7th () { Record ("racetwo7th"); }
//Race three
	public void racethree1st () { Record ("racethree1st"); }
	public void racethree2nd () { Record ("racethree2nd"); }
	public void racethree3rd () { Record ("racethree3rd"); }
	public void racethree4th () { Record ("racethree4th"); }
	public void racethree5th () { Record ("racethree5th"); }
	public void racethree6th () { Record ("racethree6th"); }
	public void racethree7th () { Record ("racethree7th"); }
//Race four
	public void racefour1st () { Record ("racefour1st"); }
	public void racefour2nd () { Record ("racefour2nd"); }
	public void racefour3rd () { Record ("racefour3rd"); }
	public void racefour4th () { Record ("racefour4th"); }
	public void racefour5th () { Record ("racefour5th"); }
	public void racefour6th () { Record ("racefour6th"); }
	public void racefour7th () { Record ("racefour7th"); }
//Race five
	public void racefive1st () { Record ("racefive1st"); }
	public void racefive2nd () { Record ("racefive2nd"); }
	public void racefive3rd () { Record ("racefive3rd"); }
	public void racefive4th () { Record ("racefive4th"); }
	public void racefive5th () { Record ("racefive5th"); }
	public void racefive6th () { Record ("racefive6th"); }
	public void racefive7th () { Record ("racefive7th"); }

//Totals
	public void totallrcwins (int count) { AddTo ("TotallRaceFinishes", count); AddTo ("TotallRaceWins", count); }
	public void totallrc2nd (int count) { AddTo ("TotallRaceFinishes", count); AddTo ("Totall2ndplacefinish", count); }
	public void totallrc3rd (int count) { AddTo ("TotallRaceFinishes", count); AddTo ("Totall3rdplacefinish", count); }
	public void totallrc4th (int count) { AddTo ("TotallRaceFinishes", count); }
	public void totallrc5th (int count) { AddTo ("TotallRaceFinishes", count); }
	public void totallrc6th (int count) { AddTo ("TotallRaceFinishes", count); }
	public void totallrc7th (int count) { AddTo ("TotallRaceFinishes", count); }
}
