/*
 * Switches between six licence info texts and returns to the main menu. Each show method enables
 * exactly one Text component and disables the other five, so after any show call only the chosen
 * text is rendered. Only the Text components are toggled, and their GameObjects stay active. All
 * six fields must be assigned in the Inspector, because every show method writes to all of them.
 */
using UnityEngine;
using UnityEngine.UI;

public class infoRacing : MonoBehaviour
{
	public Text VMetroInfotext;
	public Text HitzumishiInfotext;
	public Text ScubyruInfotext;
	public Text ReffariInfotext;
	public Text LamboInfotext;
	public Text ConceptXInfotext;

	private void Start ()
	{
	}

	public void showVmetroinfo()
	{
		// GetComponent<Text>() returns the first Text on the same GameObject, which is this field
		// itself when it is the only Text there.
		this.VMetroInfotext.GetComponent<Text>().enabled = true;
		this.HitzumishiInfotext.GetComponent<Text>().enabled = false;
		this.ScubyruInfotext.GetComponent<Text>().enabled = false;
		this.ReffariInfotext.GetComponent<Text>().enabled = false;
		this.LamboInfotext.GetComponent<Text>().enabled = false;
		this.ConceptXInfotext.GetComponent<Text>().enabled = false;
	}

	public void showHitzumishiInfo()
	{
		this.VMetroInfotext.GetComponent<Text>().enabled = false;
		this.HitzumishiInfotext.GetComponent<Text>().enabled = true;
		this.ScubyruInfotext.GetComponent<Text>().enabled = false;
		this.ReffariInfotext.GetComponent<Text>().enabled = false;
		this.LamboInfotext.GetComponent<Text>().enabled = false;
		this.ConceptXInfotext.GetComponent<Text>().enabled = false;
	}

	public void showScubyruInfo()
	{
		this.VMetroInfotext.GetComponent<Text>().enabled = false;
		this.HitzumishiInfotext.GetComponent<Text>().enabled = false;
		this.ScubyruInfotext.GetComponent<Text>().enabled = true;
		this.ReffariInfotext.GetComponent<Text>().enabled = false;
		this.LamboInfotext.GetComponent<Text>().enabled = false;
		this.ConceptXInfotext.GetComponent<Text>().enabled = false;
	}

	public void showReffariInfo()
	{
		this.VMetroInfotext.GetComponent<Text>().enabled = false;
		this.HitzumishiInfotext.GetComponent<Text>().enabled = false;
		this.ScubyruInfotext.GetComponent<Text>().enabled = false;
		this.ReffariInfotext.GetComponent<Text>().enabled = true;
		this.LamboInfotext.GetComponent<Text>().enabled = false;
		this.ConceptXInfotext.GetComponent<Text>().enabled = false;
	}

	public void showLamboInfo()
	{
		this.VMetroInfotext.GetComponent<Text>().enabled = false;
		this.HitzumishiInfotext.GetComponent<Text>().enabled = false;
		this.ScubyruInfotext.GetComponent<Text>().enabled = false;
		this.ReffariInfotext.GetComponent<Text>().enabled = false;
		this.LamboInfotext.GetComponent<Text>().enabled = true;
		this.ConceptXInfotext.GetComponent<Text>().enabled = false;
	}

	public void showConceptXInfo()
	{
		this.VMetroInfotext.GetComponent<Text>().enabled = false;
		this.HitzumishiInfotext.GetComponent<Text>().enabled = false;
		this.ScubyruInfotext.GetComponent<Text>().enabled = false;
		this.ReffariInfotext.GetComponent<Text>().enabled = false;
		this.LamboInfotext.GetComponent<Text>().enabled = false;
		this.ConceptXInfotext.GetComponent<Text>().enabled = true;
	}

	/// <summary>
	/// Loads the scene named "mainmenu" by name. That scene must be included in the build's scene
	/// list.
	/// </summary>
	public void backtomenu()
	{
		Application.LoadLevel("mainmenu");
	}
}
