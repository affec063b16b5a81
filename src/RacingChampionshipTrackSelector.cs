/*
 * Shows or hides one racetracks entry per licence through public methods, with one enable and one
 * disable method per licence. The fixed indices are vmetro 0, hitzumishi 1, scubyru 2, reffari 3,
 * lambo 4 and conceptx 5. Each method touches only its own entry, so showing one group does not
 * hide another. The caller has to call the matching disable method.
 */
using UnityEngine;

public class RacingChampionshipTrackSelector : MonoBehaviour
{
	/// <summary>
	/// Track groups assigned in the Inspector, in the index order listed above.
	/// </summary>
	public GameObject[] racetracks;

	private void Start ()
	{
	}

	public void vmetrotracksenable()
	{
		// Repeats the same SetActive on element 0 once per array entry, so the outcome is a single
		// activation. An empty array does nothing.
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[0].SetActive(true);
		}
	}

	public void vmetrotracksdisable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[0].SetActive(false);
		}
	}

	public void hitzumishitracksenable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[1].SetActive(true);
		}
	}

	public void hitzumishitracksdisable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[1].SetActive(false);
		}
	}

	public void scubyrutracksenable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[2].SetActive(true);
		}
	}

	public void scubyrutracksdisable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[2].SetActive(false);
		}
	}

	public void reffaritracksenable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[3].SetActive(true);
		}
	}

	public void reffaritracksdisable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[3].SetActive(false);
		}
	}

	public void lambotracksenable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[4].SetActive(true);
		}
	}

	public void lambotracksdisable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[4].SetActive(false);
		}
	}

	public void conceptxtracksenable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[5].SetActive(true);
		}
	}

	public void conceptxtracksdisable()
	{
		for (int i = 0; i < this.racetracks.Length; i++)
		{
			this.racetracks[5].SetActive(false);
		}
	}
}
