/*
 * Shows or hides track panels in a selection menu. Each enable/disable pair, meant for UI buttons,
 * toggles one fixed element of racetracks: index 0 for the Vmetro pair through 5 for the Conceptx
 * pair. backtomenu leaves for the scene named mainmenu.
 */
using UnityEngine;

public class CarLicenceSelect : MonoBehaviour {
	/// <summary>
	/// Filled in the Inspector. It needs at least six non-null elements, because the handlers index
	/// up to 5 and a shorter array throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] racetracks;
	// Use this for initialization
	void Start () {

	}

	public void backtomenu () {
		Application.LoadLevel ("mainmenu");
	}
//Vmetro
	public void vmetrotracksenable(){
		for (int i=0; i<racetracks.Length; i++) {
			// Each iteration addresses element 0. The end state is element 0 active with the other
			// elements untouched, and with an empty array nothing runs.
			racetracks [0].SetActive (true);
		}
	}
	public void vmetrotracksdisable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [0].SetActive (false);
		}
	}
//Hitzumishi
	public void hitzumishitracksenable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [1].SetActive (true);
		}
	}
	public void hitzumishitracksdisable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [1].SetActive (false);
		}
	}
//Scubyru
	public void scubyrutracksenable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [2].SetActive (true);
		}
	}
	public void scubyrutracksdisable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [2].SetActive (false);
		}
	}
//Reffari
	public void reffaritracksenable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [3].SetActive (true);
		}
	}
	public void reffaritracksdisable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [3].SetActive (false);
		}
	}
//Lambo
	public void lambotracksenable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [4].SetActive (true);
		}
	}
	public void lambotracksdisable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [4].SetActive (false);
		}
	}
//Conceptx
	public void conceptxtracksenable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [5].SetActive (true);
		}
	}
	public void conceptxtracksdisable(){
		for (int i=0; i<racetracks.Length; i++) {
			racetracks [5].SetActive (false);
		}
	}
}
