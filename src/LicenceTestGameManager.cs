using UnityEngine;

/// <summary>
/// Times a licence test while enabled and stores its result. The test being driven is the one
/// whose flag CarLicenceLevelManager set to 1 ({VM,HM,SC,RF,LB,CX}LicenceTrack, ...Track2 to
/// ...Track6). A finish no slower than BronzeTime passes the test with the best medal its time
/// earns, and a time better than the stored one, or the first one, becomes the record.
/// </summary>
public class LicenceTestGameManager : MonoBehaviour {

	public float GoldTime = 30f;
	public float SilverTime = 40f;
	public float BronzeTime = 50f;

	public float TestTime;
	public bool TestFailed;

	// Track flag prefixes and the brand names the licence centres read, in the same order.
	string[] trackPrefixes = { "VM", "HM", "SC", "RF", "LB", "CX" };
	string[] brands = { "Vmetro", "HitzuM", "Scuby", "Reffari", "Lambo", "Conceptx" };

	// Update is called once per frame
	void Update () {
		TestTime += Time.deltaTime;
	}

	/// <summary>
	/// Ends the run as failed: nothing is stored for it.
	/// </summary>
	public void CarFailed () {
		TestFailed = true;
		enabled = false;
	}

	/// <summary>
	/// Ends the run and stores the result of the test whose track flag is 1.
	/// </summary>
	public void CheckTestTracks () {
		enabled = false;
		for (int brand = 0; brand < brands.Length; brand++) {
			for (int test = 1; test <= 6; test++) {
				string track = trackPrefixes [brand] + "LicenceTrack" + (test == 1 ? "" : test.ToString ());
				if (PlayerPrefs.GetInt (track) == 1) {
					StoreResult (brands [brand], trackPrefixes [brand], test);
				}
			}
		}
	}

	void StoreResult (string brand, string prefix, int test) {
		if (TestFailed || TestTime > BronzeTime) {
			return;
		}
		string medal = TestTime <= GoldTime ? "Gold" : TestTime <= SilverTime ? "Silver" : "Bronze";
		PlayerPrefs.SetInt (brand + "LicenceTest" + test, 1);
		PlayerPrefs.SetInt (brand + "LicenceTest" + test + medal + "Finish", 1);

		// GetFloat returns 0 when no record is stored yet.
		string record = "NewRecord" + prefix + "test" + test;
		float bestTime = PlayerPrefs.GetFloat (record);
		if (bestTime <= 0 || TestTime < bestTime) {
			PlayerPrefs.SetFloat (record, TestTime);
		}
	}
}
