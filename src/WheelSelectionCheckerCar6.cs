/*
 * Shows one of six wheel sets on a car by switching mesh renderers on and off, with the set chosen
 * by the WheelselectCar6 integer saved in PlayerPrefs. Start reads the saved choice once. Update
 * then calls the matching WheelSet method. That method looks up each of the 24 wheel objects by
 * name, enables the four renderers of the chosen set, disables the other twenty, sets
 * WheelsSelected and disables the WheelSelectionCheckerCar6 component found on VMetro. If VMetro
 * carries this same component, the choice is applied on a single frame.
 */
using UnityEngine;

public class WheelSelectionCheckerCar6 : MonoBehaviour {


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
	/// The object whose WheelSelectionCheckerCar6 component each WheelSet method switches off after
	/// the renderers are set.
	/// </summary>
	public GameObject VMetro;

	/// <summary>
	/// Selection number loaded in Start; only the values 1 to 6 pick a set.
	/// </summary>
	public int WheelselectCar6;
	/// <summary>
	/// Set to true by every WheelSet method; nothing in this class clears it.
	/// </summary>
	public bool WheelsSelected;


	// Use this for initialization
	void Start () {
		// GetInt returns 0 when the key has never been saved. 0, and any value outside 1 to 6,
		// matches no branch in Update, so every wheel keeps its current renderer state. The value
		// is read only here, so a choice saved after Start is not seen.
		WheelselectCar6 = PlayerPrefs.GetInt ("WheelselectCar6");
	}
	
	// Update is called once per frame
	void Update () 
	{

		// The six checks are separate ifs, but one integer can equal only one of them, so at most
		// one WheelSet runs per frame. Example: a saved 4 runs WheelSet4, which shows the Wheel4
		// renderers and hides the rest.
		if (WheelselectCar6 == 1) 
		{
		
			WheelSet1 ();
		}

		if (WheelselectCar6 == 2) 
		{
		
			WheelSet2 ();
		}

		if (WheelselectCar6 == 3) 
		{

			WheelSet3 ();
		}

		if (WheelselectCar6 == 4) 
		{

			WheelSet4 ();
		}

		if (WheelselectCar6 == 5) 
		{

			WheelSet5 ();
		}

		if (WheelselectCar6 == 6) 
		{

			WheelSet6 ();
		}
	}

	/// <summary>
	/// Every WheelSet method writes all 24 renderers, so the result does not depend on which set
	/// was showing before. Lookups use GameObject.Find by scene name on every call, and Find
	/// returns only active objects. A wheel that is inactive, renamed or missing a MeshRenderer
	/// therefore throws here and ends the method before WheelsSelected is set.
	/// </summary>
	public void WheelSet1()
	{
		// Set 1 is the visible one, so its four renderers are enabled.
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = true;



		// Renderers are switched off instead of the objects being deactivated. The hidden wheels
		// therefore stay active, and GameObject.Find can still reach them when a different set is
		// chosen.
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



		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;



		// The flag is raised only after all 24 renderers have been written, so true means a
		// complete set is in place.
		WheelsSelected = true;
		// Disabling the component stops Unity from calling its Update. If VMetro is this object,
		// the 24 Find lookups run once instead of every frame.
		VMetro.GetComponent <WheelSelectionCheckerCar6> ().enabled = false;


	}


	/// <summary>
	/// Same pattern as WheelSet1 with the roles swapped: set 2 is shown, and sets 1 and 3 to 6 are
	/// hidden.
	/// </summary>
	public void WheelSet2()
	{
        
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer> ().enabled = false;



		// This is the only group set to true; all other groups are set to false.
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



		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;



		// Same closing steps as WheelSet1: mark the selection as made, then switch off the checker
		// on VMetro.
		WheelsSelected = true;
		VMetro.GetComponent <WheelSelectionCheckerCar6> ().enabled = false;

	}

	/// <summary>
	/// Reached when the saved value is 3; shows set 3 and hides the other twenty renderers.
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



		// The enabled group sits in the middle of the sequence. Each group is written exactly
		// once, so the order of the assignments does not change the final state.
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



		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;



		// Marks the selection as applied and stops the checker, as in the other variants.
		WheelsSelected = true;
		VMetro.GetComponent <WheelSelectionCheckerCar6> ().enabled = false;

	}

	/// <summary>
	/// Reached for a saved 4. Like every variant it writes every group, so no set from an earlier
	/// call stays visible.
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



		// Set 4 is the one made visible.
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer> ().enabled = true;



		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = false;



		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;



		// Flag and checker shutdown follow the renderer writes, so a Find failure above leaves
		// both unchanged.
		WheelsSelected = true;
		VMetro.GetComponent <WheelSelectionCheckerCar6> ().enabled = false;

    }

	/// <summary>
	/// Reached for a saved 5; shows set 5 and hides sets 1 to 4 and 6.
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



		// Set 5 is the one made visible.
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer> ().enabled = true;



		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;


		// Closing steps shared with the other WheelSet methods.
		WheelsSelected = true;
		VMetro.GetComponent <WheelSelectionCheckerCar6> ().enabled = false;

	}

	/// <summary>
	/// Reached for a saved 6; shows the last group and hides the first five.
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



		// Set 6 is the one made visible.
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;

		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;

		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;

		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;



		// Re-enabling the component later would resume Update with the value read earlier, because
		// Unity does not run Start a second time.
		WheelsSelected = true;
		// Switches off the checker on VMetro; if that is this component, Update stops here.
		VMetro.GetComponent <WheelSelectionCheckerCar6> ().enabled = false;
	}
}
