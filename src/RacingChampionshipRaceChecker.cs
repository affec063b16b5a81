/*
 * Reads six licence-pass flags once in Start, then each frame hides the lock object for every
 * licence whose flag is exactly 1. The lockedlevels indices are fixed per licence: Vmetro 0,
 * HitzuM 1, Scuby 2, Lambo 3, Reffari 4, Conceptx 5. Because the flags are read only in Start, a
 * pass saved later in the same scene takes effect only after the scene loads again.
 */
using UnityEngine;

public class RacingChampionshipRaceChecker : MonoBehaviour
{
	public int VmetroLicencePass;
	public int ConceptxLicencePass;
	public int HitzuMLicencePass;
	public int LamboLicencePass;
	public int ReffariLicencePass;
	public int ScubyLicencePass;
	/// <summary>
	/// Lock overlays assigned in the Inspector. The order must follow the index mapping above.
	/// </summary>
	public GameObject[] lockedlevels;

	private void Start ()
	{
		this.VmetroLicencePass = PlayerPrefs.GetInt("VmetroLicencePass");
		this.HitzuMLicencePass = PlayerPrefs.GetInt("HitzuMLicencePass");
		this.ScubyLicencePass = PlayerPrefs.GetInt("ScubyLicencePass");
		this.LamboLicencePass = PlayerPrefs.GetInt("LamboLicencePass");
		this.ReffariLicencePass = PlayerPrefs.GetInt("ReffariLicencePass");
		this.ConceptxLicencePass = PlayerPrefs.GetInt("ConceptxLicencePass");
	}

	/// <summary>
	/// Nothing here re-activates a lock, so once a lock is hidden it stays hidden for the rest of
	/// the scene.
	/// </summary>
	private void Update ()
	{
		this.checklevellocks1();
		this.checklevellocks2();
		this.checklevellocks3();
		this.checklevellocks4();
		this.checklevellocks5();
		this.checklevellocks6();
	}

	public void checklevellocks1()
	{
		// Only the value 1 unlocks. A missing key reads as 0, and any other value leaves
		// lockedlevels[0] shown.
		if (this.VmetroLicencePass == 1)
		{
			// Every pass of this loop deactivates the same element, index 0. An empty array skips
			// the loop entirely.
			for (int i = 0; i < this.lockedlevels.Length; i++)
			{
				this.lockedlevels[0].SetActive(false);
			}
		}
	}

	public void checklevellocks2()
	{
		if (this.HitzuMLicencePass == 1)
		{
			for (int i = 0; i < this.lockedlevels.Length; i++)
			{
				this.lockedlevels[1].SetActive(false);
			}
		}
	}

	public void checklevellocks3()
	{
		if (this.ScubyLicencePass == 1)
		{
			for (int i = 0; i < this.lockedlevels.Length; i++)
			{
				this.lockedlevels[2].SetActive(false);
			}
		}
	}

	public void checklevellocks4()
	{
		if (this.LamboLicencePass == 1)
		{
			for (int i = 0; i < this.lockedlevels.Length; i++)
			{
				this.lockedlevels[3].SetActive(false);
			}
		}
	}

	public void checklevellocks5()
	{
		if (this.ReffariLicencePass == 1)
		{
			for (int i = 0; i < this.lockedlevels.Length; i++)
			{
				this.lockedlevels[4].SetActive(false);
			}
		}
	}

	public void checklevellocks6()
	{
		if (this.ConceptxLicencePass == 1)
		{
			for (int i = 0; i < this.lockedlevels.Length; i++)
			{
				this.lockedlevels[5].SetActive(false);
			}
		}
	}
}
