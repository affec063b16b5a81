/*
 * Shows one of six wheel sets on a car model and keeps that choice across sessions under the
 * PlayerPrefs key "WheelselectCar6". Start reads the saved number and replays the matching visual
 * state. Each of the six WheelSet methods applies one state directly and then saves it. A state
 * turns on the MeshRenderers of the four objects named for one set, turns off the other twenty,
 * and activates only the matching button object. Start and the setters share only the
 * WheelselectCar6 field and that one PlayerPrefs key.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour, this does nothing until it is attached to an object in a scene. Unity then
/// calls Start once, before that object's first Update. The WheelSet methods run only when
/// something outside this class calls them.
/// </summary>
public class WheelSelectCar6 : MonoBehaviour { 
	/// <summary>
	/// Only the six button references at the end of this list are read below. Every state change
	/// calls SetActive on all six of them, so each must be assigned in the Inspector, or the first
	/// SetActive call throws and the rest of that method is skipped. The wheels are reached by name
	/// through GameObject.Find instead.
	/// </summary>
	public GameObject Wheel1LR,Wheel1RR,Wheel1FL,Wheel1FR,
	Wheel2LR,Wheel2RR,Wheel2FL,Wheel2FR,
	Wheel3LR,Wheel3RR,Wheel3FL,Wheel3FR,
	Wheel4LR,Wheel4RR,Wheel4FL,Wheel4FR,
	Wheel5LR,Wheel5RR,Wheel5FL,Wheel5FR,
	Wheel6LR,Wheel6RR,Wheel6FL,Wheel6FR,
	
	Wheel1Button,Wheel2Button,Wheel3Button,Wheel4Button,Wheel5Button,Wheel6Button;
	
	/// <summary>
	/// Holds the current choice, 1 to 6 after any setter has run. It is public, so it shows in the
	/// Inspector, but Start overwrites any Inspector value with the saved one before anything reads
	/// it.
	/// </summary>
	public int WheelselectCar6;
	/// <summary>
	/// Restores the saved choice once, when the scene starts. Nothing is written back here, so
	/// loading a scene never changes the stored value.
	/// </summary>
	void Start () {
		// PlayerPrefs.GetInt returns 0 when the key has never been written, for example on a first
		// launch. No branch below matches 0, so in that case the wheels and buttons keep whatever
		// state they were given in the scene.
		WheelselectCar6 = PlayerPrefs.GetInt ("WheelselectCar6");
		// The six ifs compare one value against distinct constants, so at most one branch runs.
		// Example: a stored 3 skips the first two branches, runs the third, and then fails the
		// last three tests.
		if(WheelselectCar6 == 1) {
			
			// Each GameObject.Find searches the scene by name at call time. It only sees active
			// objects, and it returns one match if several share a name. A named wheel that is
			// missing or inactive makes GetComponent fail here, and the rest of the branch is
			// skipped.
			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;
			
			// Only the renderer is switched off, not the object itself. The wheel therefore stays
			// active, and later Find calls by this name can still locate it when another set is
			// chosen.
			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
			
			// Exactly one of the six button objects is left active, and it matches the restored
			// set. These calls use the stored references, so deactivating a button does not stop
			// it from being reactivated later.
			Wheel1Button.SetActive(true);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		}
		
		
		// Same pattern as the first branch, with set 2 visible and Wheel2Button the only active
		// button.
		if(WheelselectCar6 == 2) {
			
			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = true;
			
			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
			
			Wheel1Button.SetActive(false);Wheel2Button.SetActive(true);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		}
		
		
		// For a stored 3, Wheel3LR, Wheel3RR, Wheel3FL and Wheel3FR are drawn, and the other
		// twenty renderers are turned off. Wheel3Button ends up the only active button object.
		if(WheelselectCar6 == 3) {
			
			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = true;
			
			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
			
			Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(true);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		}
		

		// Shows set 4 and activates only Wheel4Button. It hides the other sets even if the scene
		// had left them visible.
		if(WheelselectCar6 == 4) {
			
			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = true;
			
			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
			
			Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(true);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		}
		

		// Shows set 5 and activates only Wheel5Button, using the same all-groups-then-buttons
		// order as the earlier branches.
		if(WheelselectCar6 == 5) {
			
			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = true;
			
			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
			
			Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(true);Wheel6Button.SetActive(false);
		}
		

		// This is the last accepted value. Anything above 6, or any negative value, falls through
		// every branch and leaves the scene untouched.
		if(WheelselectCar6 == 6) {
			
			GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
			
			GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;
			
			// The buttons are switched after the renderers in every branch. If a Find fails
			// earlier in the branch, the buttons keep their scene state.
			Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(true);
		}
	}
	
	/// <summary>
	/// Selects set 1. Every one of the 24 wheel renderers and 6 buttons is written, not just the
	/// ones that change, so the result does not depend on which set was visible before. The work
	/// happens in three steps: update the visuals, store the number in the field, then persist it.
	/// </summary>
	public void WheelSet1(){
		
		// Set 1 is turned on and the other five sets are turned off. Each Find runs again on every
		// call instead of reusing earlier results, so renamed objects only work if these strings
		// change too.
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
		
		// Activates Wheel1Button and deactivates the other five, mirroring the first branch of
		// Start so that a restart reproduces this screen.
		Wheel1Button.SetActive(true);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		
		// The field is updated only after every visual change succeeds. An exception in the Find
		// or SetActive calls above leaves both the field and the saved value at their old numbers.
		WheelselectCar6 = 1;
		
		// Writes the same key that Start reads. PlayerPrefs keeps the value in memory and writes
		// it to disk on a normal quit or when PlayerPrefs.Save is called, so a crash can lose the
		// latest choice.
		PlayerPrefs.SetInt ("WheelselectCar6", WheelselectCar6);
	}
	
	/// <summary>
	/// Selects set 2 with the same three steps as WheelSet1: visuals, field, persistence.
	/// </summary>
	public void WheelSet2(){
		
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
		
		// Only the set 2 group is turned on, while the other twenty renderers are set to false.
		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
		
		// Wheel2Button becomes the only active button, which matches what Start shows for a stored
		// 2.
		Wheel1Button.SetActive(false);Wheel2Button.SetActive(true);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		
		WheelselectCar6 = 2;
		
		// After this call, a stored 2 makes the next Start take its second branch.
		PlayerPrefs.SetInt ("WheelselectCar6", WheelselectCar6);
	}
	
	/// <summary>
	/// Selects set 3. This repeats the state of Start's third branch and then saves it.
	/// </summary>
	public void WheelSet3(){
		
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
		
		// Enables the four set 3 renderers that the third Start branch also enables.
		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
		
		Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(true);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		
		// The number stored here must equal the constant that Start's matching branch tests.
		// Otherwise a restart would show a different set from the one chosen.
		WheelselectCar6 = 3;
		
		PlayerPrefs.SetInt ("WheelselectCar6", WheelselectCar6);
	}
	
	/// <summary>
	/// Selects set 4 and saves 4.
	/// </summary>
	public void WheelSet4(){
		
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
		
		// The set 4 group is made visible, and every other group is hidden.
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
		
		// Wheel4Button is left as the single active button object.
		Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(true);Wheel5Button.SetActive(false);Wheel6Button.SetActive(false);
		
		WheelselectCar6 = 4;
		
		PlayerPrefs.SetInt ("WheelselectCar6", WheelselectCar6);
	}	
	
	/// <summary>
	/// Selects set 5 and saves 5.
	/// </summary>
	public void WheelSet5(){
		
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
		
		// Set 5 is turned on. Sets 1 through 4 above and set 6 below are forced off.
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
		
		Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(true);Wheel6Button.SetActive(false);
		
		// Setting the field and saving follow the visual changes, as in the other setters.
		WheelselectCar6 = 5;
		
		PlayerPrefs.SetInt ("WheelselectCar6", WheelselectCar6);
	}
	
	/// <summary>
	/// Selects set 6, the highest value Start recognizes.
	/// </summary>
	public void WheelSet6(){
		
		GameObject.Find ("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find ("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
		
		// Enables the set 6 renderers, the last group in the fixed 1-to-6 order used throughout.
		GameObject.Find ("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;
		
		// Wheel6Button is activated and the other five buttons are deactivated.
		Wheel1Button.SetActive(false);Wheel2Button.SetActive(false);Wheel3Button.SetActive(false);Wheel4Button.SetActive(false);Wheel5Button.SetActive(false);Wheel6Button.SetActive(true);
		
		WheelselectCar6 = 6;
		
		// Saves 6. On the next launch, Start's final branch restores set 6 and Wheel6Button.
		PlayerPrefs.SetInt ("WheelselectCar6", WheelselectCar6);
	
	}
}
