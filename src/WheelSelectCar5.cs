/*
 * Shows one of six wheel sets on a car and remembers the choice between sessions. Each set is four
 * scene objects named by set number and corner (LR, RR, FL, FR). The code finds them by name
 * through GameObject.Find and shows a set by enabling those four MeshRenderer components while
 * disabling the other twenty. Alongside the wheels, exactly one of six button objects is made
 * active: the one whose number matches the shown set. Start reads the stored choice from
 * PlayerPrefs under the key WheelselectCar5 and applies it. WheelSet1 through WheelSet6 apply a
 * set at once and write its number back under the same key, so the next Start restores it.
 */
using UnityEngine;

/// <summary>
/// Keeps Inspector references for twenty-four wheel objects and six buttons, plus the number of the
/// chosen set. That single 1-to-6 number drives both the restore in Start and the six setter
/// methods, so set N always means the WheelN objects and WheelNButton.
/// </summary>
public class WheelSelectCar5 : MonoBehaviour {

	/// <summary>
	/// The same names appear as the string literals passed to GameObject.Find below. Renaming a
	/// wheel object in the scene therefore means changing every matching string in all seven
	/// methods.
	/// </summary>
	public GameObject Wheel1LR;
	public GameObject Wheel1RR;
	public GameObject Wheel1FL;
	public GameObject Wheel1FR;

	public GameObject Wheel2LR;
	public GameObject Wheel2RR;
	public GameObject Wheel2FL;
	public GameObject Wheel2FR;

	public GameObject Wheel3LR;
	public GameObject Wheel3RR;
	public GameObject Wheel3FL;
	public GameObject Wheel3FR;

	public GameObject Wheel4LR;
	public GameObject Wheel4RR;
	public GameObject Wheel4FL;
	public GameObject Wheel4FR;

	public GameObject Wheel5LR;
	public GameObject Wheel5RR;
	public GameObject Wheel5FL;
	public GameObject Wheel5FR;

	public GameObject Wheel6LR;
	public GameObject Wheel6RR;
	public GameObject Wheel6FL;
	public GameObject Wheel6FR;

	/// <summary>
	/// One button object per set. Every branch and setter leaves exactly one of these active, the
	/// one whose number equals the chosen set. All six must be assigned in the Inspector, or the
	/// SetActive calls throw as soon as a set is applied.
	/// </summary>
	public GameObject Wheel1Button;
	public GameObject Wheel2Button;
	public GameObject Wheel3Button;
	public GameObject Wheel4Button;
	public GameObject Wheel5Button;
	public GameObject Wheel6Button;

	/// <summary>
	/// Chosen set, 1 to 6 when valid. It is public, so it shows in the Inspector, but Start
	/// overwrites it with the stored value and each WheelSet method assigns it before saving. Any
	/// value typed into the Inspector is therefore replaced at startup.
	/// </summary>
	public int WheelselectCar5;

	/// <summary>
	/// Restores the saved choice when the component starts. Only the values 1 to 6 match a branch.
	/// For any other value, including the 0 that GetInt returns when the key has never been
	/// written, no renderer or button is touched and the scene keeps its authored state.
	/// </summary>
	void Start () {
		
		// The key must match the string the WheelSet methods write, character for character, or
		// the saved choice is never read back and every start falls through to the no-change case.
		WheelselectCar5 = PlayerPrefs.GetInt("WheelselectCar5");

		// Example: a stored 1 takes this branch, enables the four Wheel1 renderers and disables
		// the other twenty. The branches are separate ifs rather than else-if, but they test one
		// int, so at most one of them runs.
		if (WheelselectCar5 == 1) {
			
			// Only the MeshRenderer is switched, not the GameObject. Each wheel object stays
			// active, so GameObject.Find, which skips inactive objects, can still locate it on the
			// next call. A missing or inactive object makes Find return null and GetComponent
			// throw, which stops Start before the buttons below are set.
			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = true;

			// Hiding every other set is what keeps a single set visible. Without these lines, a
			// set enabled in the scene by default would still show under the restored one.
			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

			// Button state is set only after all twenty-four renderers. Here Wheel1Button is
			// active and the other five are off.
			Wheel1Button.SetActive (true);
			Wheel2Button.SetActive (false);
			Wheel3Button.SetActive (false);
			Wheel4Button.SetActive (false);
			Wheel5Button.SetActive (false);
			Wheel6Button.SetActive (false);
		}

		// Same pattern for a stored 2: the four Wheel2 renderers are on, the other twenty are off,
		// and only Wheel2Button is active.
		if (WheelselectCar5 == 2) {

			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

			// The button that is on tracks the branch number. Here Wheel2Button is on and the rest
			// are off.
			Wheel1Button.SetActive (false);
			Wheel2Button.SetActive (true);
			Wheel3Button.SetActive (false);
			Wheel4Button.SetActive (false);
			Wheel5Button.SetActive (false);
			Wheel6Button.SetActive (false);
		}
		// A stored 3 shows the Wheel3 set. The layout matches WheelSet3, so a restored choice
		// looks the same as a clicked one.
		if (WheelselectCar5 == 3) {

			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

			// Only Wheel3Button stays active for set 3.
			Wheel1Button.SetActive (false);
			Wheel2Button.SetActive (false);
			Wheel3Button.SetActive (true);
			Wheel4Button.SetActive (false);
			Wheel5Button.SetActive (false);
			Wheel6Button.SetActive (false);
		}
		// A stored 4 shows the Wheel4 set and hides sets 1 to 3, 5 and 6.
		if (WheelselectCar5 == 4) {

			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

			// Only Wheel4Button stays active for set 4.
			Wheel1Button.SetActive (false);
			Wheel2Button.SetActive (false);
			Wheel3Button.SetActive (false);
			Wheel4Button.SetActive (true);
			Wheel5Button.SetActive (false);
			Wheel6Button.SetActive (false);
		}
		// A stored 5 shows the Wheel5 set and hides the other five sets.
		if (WheelselectCar5 == 5) {

			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

			// Only Wheel5Button stays active for set 5.
			Wheel1Button.SetActive (false);
			Wheel2Button.SetActive (false);
			Wheel3Button.SetActive (false);
			Wheel4Button.SetActive (false);
			Wheel5Button.SetActive (true);
			Wheel6Button.SetActive (false);
		}
		// Last case. A stored 7, a negative number or any other value outside 1 to 6 passes every
		// test and changes nothing.
		if (WheelselectCar5 == 6) {

			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = true;

			// Only Wheel6Button stays active for set 6.
			Wheel1Button.SetActive (false);
			Wheel2Button.SetActive (false);
			Wheel3Button.SetActive (false);
			Wheel4Button.SetActive (false);
			Wheel5Button.SetActive (false);
			Wheel6Button.SetActive (true);
		}
	}

	/// <summary>
	/// Public and parameterless, so it can be bound to a UI click event. It shows set 1 at once,
	/// then records 1 in the field and in PlayerPrefs so a later Start restores the same set. The
	/// scene changes come before the save, so an exception from a missing wheel object leaves the
	/// stored choice unchanged.
	/// </summary>
	public void WheelSet1()
	{

		// Each line searches the scene by name. That is twenty-four lookups per click, all of
		// which must succeed for the method to reach the save at its end.
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

		// Mirrors the Start branch for value 1, so the buttons end in the same state whether the
		// set was clicked or restored.
		Wheel1Button.SetActive (true);
		Wheel2Button.SetActive (false);
		Wheel3Button.SetActive (false);
		Wheel4Button.SetActive (false);
		Wheel5Button.SetActive (false);
		Wheel6Button.SetActive (false);

		// The stored number must equal the Start branch that shows this set. Writing a different
		// number here would restore a different set next time.
		WheelselectCar5 = 1;
		// SetInt updates the value in memory. Unity writes it to disk on PlayerPrefs.Save or a
		// normal quit, so the choice can be lost if the app ends abnormally before then.
		PlayerPrefs.SetInt("WheelselectCar5" , WheelselectCar5);
	}

	/// <summary>
	/// Shows set 2 and saves 2 under the shared key. The structure is identical to WheelSet1, with
	/// only the enabled group, the active button and the stored number changed.
	/// </summary>
	public void WheelSet2()
	{

		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

		// These four are the only renderers this method enables. The other twenty are forced off,
		// whatever was showing before.
		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

		// Wheel2Button becomes the only active button.
		Wheel1Button.SetActive (false);
		Wheel2Button.SetActive (true);
		Wheel3Button.SetActive (false);
		Wheel4Button.SetActive (false);
		Wheel5Button.SetActive (false);
		Wheel6Button.SetActive (false);

		// 2 here pairs with the WheelselectCar5 == 2 branch in Start.
		WheelselectCar5 = 2;
		PlayerPrefs.SetInt("WheelselectCar5" , WheelselectCar5);
	}

	/// <summary>
	/// Shows set 3 and saves 3. Calling it repeatedly is harmless, since every renderer and button
	/// is set to a fixed value rather than toggled.
	/// </summary>
	public void WheelSet3()
	{

		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

		// Only the Wheel3 renderers are enabled. Sets 1, 2, 4, 5 and 6 are disabled around them.
		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

		// Wheel3Button becomes the only active button.
		Wheel1Button.SetActive (false);
		Wheel2Button.SetActive (false);
		Wheel3Button.SetActive (true);
		Wheel4Button.SetActive (false);
		Wheel5Button.SetActive (false);
		Wheel6Button.SetActive (false);

		// 3 pairs with the WheelselectCar5 == 3 branch in Start.
		WheelselectCar5 = 3;
		PlayerPrefs.SetInt("WheelselectCar5" , WheelselectCar5);
	}

	/// <summary>
	/// Shows set 4 and saves 4. Like the other setters, it reads no state first, so the previous
	/// choice does not affect the result.
	/// </summary>
	public void WheelSet4()
	{

		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;

		// Only the Wheel4 renderers are enabled.
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

		// Wheel4Button becomes the only active button.
		Wheel1Button.SetActive (false);
		Wheel2Button.SetActive (false);
		Wheel3Button.SetActive (false);
		Wheel4Button.SetActive (true);
		Wheel5Button.SetActive (false);
		Wheel6Button.SetActive (false);

		// 4 pairs with the WheelselectCar5 == 4 branch in Start.
		WheelselectCar5 = 4;
		PlayerPrefs.SetInt("WheelselectCar5" , WheelselectCar5);
	}

	/// <summary>
	/// Shows set 5 and saves 5. It follows the same order: renderers, then buttons, then field,
	/// then PlayerPrefs.
	/// </summary>
	public void WheelSet5()
	{

		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;
		
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

		// Only the Wheel5 renderers are enabled.
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = false;

		// Wheel5Button becomes the only active button.
		Wheel1Button.SetActive (false);
		Wheel2Button.SetActive (false);
		Wheel3Button.SetActive (false);
		Wheel4Button.SetActive (false);
		Wheel5Button.SetActive (true);
		Wheel6Button.SetActive (false);

		// 5 pairs with the WheelselectCar5 == 5 branch in Start.
		WheelselectCar5 = 5;
		PlayerPrefs.SetInt("WheelselectCar5" , WheelselectCar5);
	}

	/// <summary>
	/// Shows set 6 and saves 6. Adding a seventh set would need new objects and a button, a seventh
	/// setter, and a matching branch in Start.
	/// </summary>
	public void WheelSet6()
	{

		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer> ().enabled = false;
		
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;
		
		// Only the Wheel6 renderers are enabled.
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer> ().enabled = true;

		// Wheel6Button becomes the only active button.
		Wheel1Button.SetActive (false);
		Wheel2Button.SetActive (false);
		Wheel3Button.SetActive (false);
		Wheel4Button.SetActive (false);
		Wheel5Button.SetActive (false);
		Wheel6Button.SetActive (true);

		// 6 is the highest value any method stores, and Start has a branch for each of 1 through
		// 6.
		WheelselectCar5 = 6;
		// The shared key is written here and read back by Start the next time the component
		// starts.
		PlayerPrefs.SetInt("WheelselectCar5" , WheelselectCar5);
	}

}
