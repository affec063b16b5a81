/*
 * Shows exactly one of six four-wheel sets on a car and keeps that choice across sessions. On
 * Start it reads a saved integer from PlayerPrefs. For a value from 1 to 6 it enables the
 * MeshRenderer of the four wheel objects in that set, disables the renderers of the other twenty,
 * and activates only the matching button object. The six public WheelSet methods apply the same
 * visible state for a fixed set number, copy that number into the WheelselectCar3 field and write
 * it back under the same PlayerPrefs key, so the next Start restores it. Wheels are located by
 * scene name on every call, while button objects come from Inspector fields.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Component that needs a scene containing active GameObjects named Wheel1LR through Wheel6FR,
/// because every method looks them up by those exact strings. If a wheel is renamed in the
/// hierarchy, GameObject.Find returns null for it and the chained GetComponent call throws. Each
/// method leaves the scene in one of six states, which differ only in which numbered set is visible
/// and which button object is active.
/// </summary>
public class WheelSelectCar3 : MonoBehaviour
{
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
    /// One button object per wheel set, toggled with SetActive. After any WheelSet call, or after
    /// Start with a stored value of 1 to 6, exactly one of the six is active: the one whose number
    /// matches the visible set. Each must be assigned in the Inspector, because an empty slot makes
    /// the SetActive call throw when it is reached.
    /// </summary>
    public GameObject Wheel1Button;
    public GameObject Wheel2Button;
    public GameObject Wheel3Button;
    public GameObject Wheel4Button;
    public GameObject Wheel5Button;
    public GameObject Wheel6Button;
    
	/// <summary>
	/// Current set number, from 1 to 6 once a WheelSet method has run. Start always overwrites it
	/// from PlayerPrefs, and a missing key gives 0 there. Because it is public it shows in the
	/// Inspector, but any value typed there is replaced by the stored one as soon as Start runs.
	/// </summary>
	public int WheelselectCar3;

/// <summary>
/// Runs once, when the component is first enabled and before its first Update, and restores the
/// saved wheel set. The six if blocks all test the same unchanged value, so at most one of them
/// runs. Each block makes the same renderer and button changes as the matching WheelSet method but
/// writes nothing to PlayerPrefs, so loading the scene never alters the saved choice.
/// </summary>
private void Start()
{
            // PlayerPrefs.GetInt returns 0 when the key has never been written. On a first run, or
            // for any stored value outside 1 to 6, none of the blocks below match. The wheels and
            // buttons then keep whatever enabled and active state the scene was saved with.
            WheelselectCar3 = PlayerPrefs.GetInt("WheelselectCar3");

        // Example: with 1 stored, this block shows set 1 and activates Wheel1Button. The later
        // checks for 2 through 6 still run but are all false, because no block changes
        // WheelselectCar3.
        if (WheelselectCar3 == 1)
        {
            // Each line searches the scene for an active GameObject with this exact name and
            // switches only its MeshRenderer. The renderer is disabled rather than the GameObject,
            // so hidden wheels stay active and can still be found on later calls. If a wheel
            // object were deactivated instead, GameObject.Find would return null for it and the
            // chained GetComponent would throw, stopping the method at that line.
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;
            // All twenty renderers outside the chosen set are switched off explicitly, not just
            // those of the previously visible set, because no branch reads which set was shown
            // before. This also hides extra sets if the scene starts with several visible at once.
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            // Only the button object numbered like the visible set stays active. Calling
            // SetActive(false) on the other five also hides any of their children in the
            // hierarchy.
            Wheel1Button.SetActive(true);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
        
        
        // Stored value 2: the same 24 lookups run, but only the four Wheel2 renderers are set true
        // and Wheel2Button is the active button.
        if (WheelselectCar3 == 2)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(true);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
      
        // Stored value 3: the Wheel3 lines are the only true ones. Sets 1, 2, 4, 5 and 6 are
        // hidden whatever state they were in, and Wheel3Button becomes the one active button.
        if (WheelselectCar3 == 3)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(true);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
     
         // Stored value 4 makes the Wheel4 objects the visible set and Wheel4Button the active
         // button. The twenty other renderers are still visited one by one, so a Start with any
         // valid value performs 24 name lookups.
         if (WheelselectCar3 == 4)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(true);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
      
        // Stored value 5: only the Wheel5 renderers are enabled. If any of the 24 names is missing
        // from the scene, the block stops at that line, and the button lines below it never run.
        if (WheelselectCar3 == 5)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(true);
            Wheel6Button.SetActive(false);
        }
      
        // Stored value 6, the highest one any setter writes. A value above 6 or below 1 falls
        // through all six blocks and leaves the scene unchanged.
        if (WheelselectCar3 == 6)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(true);
        }
        
}

/// <summary>
/// Public and parameterless, so it can be bound to a UI event such as a Button onClick in the
/// Inspector. It shows set 1 exactly as Start does for a stored 1, then records and saves the
/// choice. Every line sets an absolute state, so calling it again while set 1 is already shown
/// gives the same result.
/// </summary>
public void WheelSet1()
        {
			// The renderer switches come first and the save comes last. If a lookup throws partway
			// through, the method stops before WheelselectCar3 and PlayerPrefs change, so the
			// stored choice keeps its old value even though some renderers may already have been
			// switched.
			GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            // These lines match the button pattern of Start's block for 1, so a reload after this
            // call shows the same active button.
            Wheel1Button.SetActive(true);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);

            // Keeps the field in step with what is now shown and with the value about to be saved.
            WheelselectCar3 = 1;
            // This key string must match the one read in Start character for character, or the
            // choice will not be restored. SetInt changes the in-memory preferences, and Unity
            // writes them to storage on PlayerPrefs.Save or on a normal application quit.
            PlayerPrefs.SetInt("WheelselectCar3", WheelselectCar3);
        }

/// <summary>
/// Same steps as WheelSet1 for set 2: the Wheel2 renderers become visible, Wheel2Button becomes the
/// only active button, and 2 is stored, so a later Start takes its block for value 2.
/// </summary>
public void WheelSet2()
        {
			// Example: when moving from set 1 to set 2, the Wheel1 lines turn those renderers off
			// and the Wheel2 lines turn theirs on. Moving from any other set ends in the same
			// state, because every set is written explicitly.
			GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(true);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);

            // Written only after all the renderer and button lines succeed, so the saved value
            // never names a set whose switch failed partway.
            WheelselectCar3 = 2;
            PlayerPrefs.SetInt("WheelselectCar3", WheelselectCar3);
        }

/// <summary>
/// Applies set 3 and stores 3, matching Start's third block. The visible result depends only on the
/// method called, not on the current value of WheelselectCar3.
/// </summary>
public void WheelSet3()
        {
			GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(true);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);

            // Saves 3 under the shared key, replacing any earlier choice, since PlayerPrefs keeps
            // one value per key.
            WheelselectCar3 = 3;
            PlayerPrefs.SetInt("WheelselectCar3", WheelselectCar3);
        }

/// <summary>
/// Applies set 4 and stores 4. Like the other setters, it needs all 24 named wheels to be active in
/// the scene and all six button fields to be assigned.
/// </summary>
public void WheelSet4()
        {
			GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(true);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);

            // Example: after this call and a scene reload, GetInt in Start returns 4, so its
            // fourth block runs and shows the same wheels as now.
            WheelselectCar3 = 4;
            PlayerPrefs.SetInt("WheelselectCar3", WheelselectCar3);
        }

/// <summary>
/// Applies set 5 and stores 5, following the same order as the other setters: hide or show
/// renderers, toggle buttons, update the field, then save.
/// </summary>
public void WheelSet5()
        {
			GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(true);
            Wheel6Button.SetActive(false);

            // Stores 5, which Start's fifth block will match on the next load.
            WheelselectCar3 = 5;
            PlayerPrefs.SetInt("WheelselectCar3", WheelselectCar3);
        }

/// <summary>
/// Applies set 6, the last of the six. Only the Wheel6 renderers and Wheel6Button are switched on.
/// </summary>
public void WheelSet6()
        {
			GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel3FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel4FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;
            
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(true);

            // This is the largest number any setter writes. Start has a block for every value from
            // 1 to 6 that the setters store, so each saved choice can be restored.
            WheelselectCar3 = 6;
            PlayerPrefs.SetInt("WheelselectCar3", WheelselectCar3);
        }

}
