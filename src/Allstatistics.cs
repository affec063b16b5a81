/*
 * Loads saved progress counters from PlayerPrefs once in Start, shows race and wreck counts in UI
 * text fields, and derives licence totals from per-test medal values and per-licence pass flags.
 * The per-test and pass fields are shared state. They must be loaded before CountGoldMedals,
 * CountsilverMedals, CountbronzeMedals and CountLicencesPassed run, because those methods only add
 * up the fields in memory and never read the per-test keys themselves. Each total is written back
 * to PlayerPrefs under its own key before being displayed, so other scenes can read the derived
 * numbers. A key that was never saved reads as 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Allstatistics : MonoBehaviour
{
	/// <summary>
	/// Space and Header only group fields in the Inspector. Every Text field here must be assigned
	/// there, because Start or a Count method writes to each one.
	/// </summary>
	[Space(10)]
	[Header("Licence Stats Achievments")]
	public Text LicencePassedtxt;
	public Text LicenceGoldFinishtxt;
	public Text LicenceSilverFinishtxt;
	public Text LicenceBronzeFinishtxt;
	[Space(2)]
	public int Licencescompleted;
	public int LicenceGoldMedals;
	public int LicenceSilverMedals;
	public int LicenceBronzeMedals;
	[Header("Race Stats Achievments")]
	[Space(10)]
	public Text RacesWinstxt;
	public Text Races2ndtxt;
	public Text Races3rdtxt;
	public Text RaceFinishedtxt;
	[Space(2)]
	public int WinfirstRace;
	public int TotallRaceFinishes;
	public int TotallRaceWins;
	public int Totall2ndplacefinish;
	public int Totall3rdplacefinish;
	[Space(10)]
	[Header("Misc Stats Achievments")]
	public Text Wreckedcartxt;
	public int WreckedCar;
	/// <summary>
	/// Per-test medal values, read from PlayerPrefs keys with the same names. They are added as
	/// plain integers, so with one stored per earned medal the gold total ranges from 0 to 6.
	/// </summary>
	[HideInInspector]
	public int VmetroLicenceTest1GoldFinish;
	[HideInInspector]
	public int VmetroLicenceTest1SilverFinish;
	[HideInInspector]
	public int VmetroLicenceTest1BronzeFinish;
	[HideInInspector]
	public int VmetroLicenceTest2GoldFinish;
	[HideInInspector]
	public int VmetroLicenceTest2SilverFinish;
	[HideInInspector]
	public int VmetroLicenceTest2BronzeFinish;
	[HideInInspector]
	public int VmetroLicenceTest3GoldFinish;
	[HideInInspector]
	public int VmetroLicenceTest3SilverFinish;
	[HideInInspector]
	public int VmetroLicenceTest3BronzeFinish;
	[HideInInspector]
	public int VmetroLicenceTest4GoldFinish;
	[HideInInspector]
	public int VmetroLicenceTest4SilverFinish;
	[HideInInspector]
	public int VmetroLicenceTest4BronzeFinish;
	[HideInInspector]
	public int VmetroLicenceTest5GoldFinish;
	[HideInInspector]
	public int VmetroLicenceTest5SilverFinish;
	[HideInInspector]
	public int VmetroLicenceTest5BronzeFinish;
	[HideInInspector]
	public int VmetroLicenceTest6GoldFinish;
	[HideInInspector]
	public int VmetroLicenceTest6SilverFinish;
	[HideInInspector]
	public int VmetroLicenceTest6BronzeFinish;
	[HideInInspector]
	public int VmetroLicencePass;
	[HideInInspector]
	public int ScubyLicencePass;
	[HideInInspector]
	public int ReffariLicencePass;
	[HideInInspector]
	public int LamboLicencePass;
	[HideInInspector]
	public int HitzuMLicencePass;
	[HideInInspector]
	public int ConceptxLicencePass;

	/// <summary>
	/// Reads every counter first and then runs the four Count methods. Reordering these steps would
	/// make the totals add up whatever the fields held before loading.
	/// </summary>
	private void Start ()
	{
		// GetInt returns 0 for a missing key, so on a first run every label shows "0".
		this.WreckedCar = PlayerPrefs.GetInt("WreckedCar");
		this.Wreckedcartxt.text = this.WreckedCar.ToString();
		this.TotallRaceFinishes = PlayerPrefs.GetInt("TotallRaceFinishes");
		this.RaceFinishedtxt.text = this.TotallRaceFinishes.ToString();
		this.TotallRaceWins = PlayerPrefs.GetInt("TotallRaceWins");
		this.RacesWinstxt.text = this.TotallRaceWins.ToString();
		this.Totall2ndplacefinish = PlayerPrefs.GetInt("Totall2ndplacefinish");
		this.Races2ndtxt.text = this.Totall2ndplacefinish.ToString();
		this.Totall3rdplacefinish = PlayerPrefs.GetInt("Totall3rdplacefinish");
		this.Races3rdtxt.text = this.Totall3rdplacefinish.ToString();
		// All eighteen per-test values must be in the fields before the medal sums below run.
		this.VmetroLicenceTest1GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest1GoldFinish");
		this.VmetroLicenceTest1SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest1SilverFinish");
		this.VmetroLicenceTest1BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest1BronzeFinish");
		this.VmetroLicenceTest2GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest2GoldFinish");
		this.VmetroLicenceTest2SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest2SilverFinish");
		this.VmetroLicenceTest2BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest2BronzeFinish");
		this.VmetroLicenceTest3GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest3GoldFinish");
		this.VmetroLicenceTest3SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest3SilverFinish");
		this.VmetroLicenceTest3BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest3BronzeFinish");
		this.VmetroLicenceTest4GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest4GoldFinish");
		this.VmetroLicenceTest4SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest4SilverFinish");
		this.VmetroLicenceTest4BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest4BronzeFinish");
		this.VmetroLicenceTest5GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest5GoldFinish");
		this.VmetroLicenceTest5SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest5SilverFinish");
		this.VmetroLicenceTest5BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest5BronzeFinish");
		this.VmetroLicenceTest6GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest6GoldFinish");
		this.VmetroLicenceTest6SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest6SilverFinish");
		this.VmetroLicenceTest6BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest6BronzeFinish");
		this.VmetroLicencePass = PlayerPrefs.GetInt("VmetroLicencePass");
		this.ScubyLicencePass = PlayerPrefs.GetInt("ScubyLicencePass");
		this.ReffariLicencePass = PlayerPrefs.GetInt("ReffariLicencePass");
		this.LamboLicencePass = PlayerPrefs.GetInt("LamboLicencePass");
		this.HitzuMLicencePass = PlayerPrefs.GetInt("HitzuMLicencePass");
		this.ConceptxLicencePass = PlayerPrefs.GetInt("ConceptxLicencePass");
		// Each Count call also saves its total, so opening this screen refreshes the stored
		// totals.
		this.CountGoldMedals();
		this.CountsilverMedals();
		this.CountbronzeMedals();
		this.CountLicencesPassed();
	}

	private void Update ()
	{
	}

	/// <summary>
	/// Adds the six gold fields and stores the result under "LicenceGoldMedals". It then reads that
	/// key back and shows it. For example, gold values of 1 for tests 1, 3 and 4 and 0 elsewhere
	/// give 3, and the label shows "3". Calling it again later sums the current fields without
	/// reloading them from PlayerPrefs.
	/// </summary>
	public void CountGoldMedals()
	{
		this.LicenceGoldMedals = this.VmetroLicenceTest1GoldFinish + this.VmetroLicenceTest2GoldFinish + this.VmetroLicenceTest3GoldFinish + this.VmetroLicenceTest4GoldFinish + this.VmetroLicenceTest5GoldFinish + this.VmetroLicenceTest6GoldFinish;
		PlayerPrefs.SetInt("LicenceGoldMedals", this.LicenceGoldMedals);
		// This reads back the value set just above, so the label always matches the sum.
		this.LicenceGoldMedals = PlayerPrefs.GetInt("LicenceGoldMedals");
		this.LicenceGoldFinishtxt.text = this.LicenceGoldMedals.ToString();
	}

	/// <summary>
	/// Same steps as CountGoldMedals, using the six silver fields and the "LicenceSilverMedals"
	/// key.
	/// </summary>
	public void CountsilverMedals()
	{
		this.LicenceSilverMedals = this.VmetroLicenceTest1SilverFinish + this.VmetroLicenceTest2SilverFinish + this.VmetroLicenceTest3SilverFinish + this.VmetroLicenceTest4SilverFinish + this.VmetroLicenceTest5SilverFinish + this.VmetroLicenceTest6SilverFinish;
		PlayerPrefs.SetInt("LicenceSilverMedals", this.LicenceSilverMedals);
		this.LicenceSilverMedals = PlayerPrefs.GetInt("LicenceSilverMedals");
		this.LicenceSilverFinishtxt.text = this.LicenceSilverMedals.ToString();
	}

	/// <summary>
	/// Same steps as CountGoldMedals, using the six bronze fields and the "LicenceBronzeMedals"
	/// key.
	/// </summary>
	public void CountbronzeMedals()
	{
		this.LicenceBronzeMedals = this.VmetroLicenceTest1BronzeFinish + this.VmetroLicenceTest2BronzeFinish + this.VmetroLicenceTest3BronzeFinish + this.VmetroLicenceTest4BronzeFinish + this.VmetroLicenceTest5BronzeFinish + this.VmetroLicenceTest6BronzeFinish;
		PlayerPrefs.SetInt("LicenceBronzeMedals", this.LicenceBronzeMedals);
		this.LicenceBronzeMedals = PlayerPrefs.GetInt("LicenceBronzeMedals");
		this.LicenceBronzeFinishtxt.text = this.LicenceBronzeMedals.ToString();
	}

	/// <summary>
	/// Adds the six pass flags, stores the sum as "Licencescompleted" and displays it. For example,
	/// if Vmetro and Lambo are stored as 1 and the rest are missing, the label shows "2".
	/// </summary>
	public void CountLicencesPassed()
	{
		this.Licencescompleted = this.VmetroLicencePass + this.ScubyLicencePass + this.ReffariLicencePass + this.LamboLicencePass + this.HitzuMLicencePass + this.ConceptxLicencePass;
		PlayerPrefs.SetInt("Licencescompleted", this.Licencescompleted);
		this.Licencescompleted = PlayerPrefs.GetInt("Licencescompleted");
		this.LicencePassedtxt.text = this.Licencescompleted.ToString();
	}
}
