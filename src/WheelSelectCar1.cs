/*
 * Shows one of six wheel sets on a car and remembers the choice between sessions through
 * PlayerPrefs under the key "WheelselectCar1". Start reads the stored number and, for a value from
 * 1 to 6, enables the MeshRenderers of that set's four wheel objects, disables the other twenty,
 * and leaves only the matching button object active. Each of the six public WheelSet methods
 * applies the same visible state for its own number at once, then writes that number to the field
 * and to PlayerPrefs, so the next Start restores it. Wheel objects are looked up by name with
 * GameObject.Find on every call, and button objects come from inspector-assigned fields. The only
 * state the methods share is the field WheelselectCar1 and the stored preference.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once when the component is first enabled, before its first
/// frame update. The WheelSet methods run only when something else invokes them.
/// </summary>
public class WheelSelectCar1 : MonoBehaviour
{
    /// <summary>
    /// Inspector slots for the twenty-four wheel objects, four per set numbered 1 to 6 with the
    /// suffixes LR, RR, FL and FR. These names match the strings passed to GameObject.Find below.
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
    /// Six button objects, one per wheel set. Every selection path calls SetActive on all six, so
    /// each slot must be assigned in the inspector; an empty slot makes SetActive throw, and the
    /// method stops at that point.
    /// </summary>
    public GameObject Wheel1Button;
    public GameObject Wheel2Button;
    public GameObject Wheel3Button;
    public GameObject Wheel4Button;
    public GameObject Wheel5Button;
    public GameObject Wheel6Button;
    /// <summary>
    /// Currently chosen wheel set, from 1 to 6 when this class sets it. It is public, so the
    /// inspector shows it, but Start overwrites it from PlayerPrefs and each WheelSet method
    /// overwrites it before saving.
    /// </summary>
    public int WheelselectCar1;

    /// <summary>
    /// Restores the saved choice when the scene loads. Only the visible state is rebuilt here.
    /// Nothing is written back to PlayerPrefs, so a missing or out-of-range value stays as it is in
    /// storage.
    /// </summary>
    private void Start()
    {
        // GetInt returns 0 when the key has never been written. 0 matches none of the six branches
        // below, so on a first run the renderers and buttons keep the enabled and active state the
        // scene was saved with. The same holds for any stored value outside 1 to 6, such as 7 or
        // -1.
        WheelselectCar1 = PlayerPrefs.GetInt("WheelselectCar1");

        // The six checks are separate ifs rather than else-ifs. No branch changes the field,
        // though, so at most one of them runs.
        if (WheelselectCar1 == 1)
        {
            // Example with a stored 1: this branch enables the four Wheel1 renderers, disables the
            // twenty renderers of sets 2 to 6, and leaves Wheel1Button as the only active button.
            // GameObject.Find searches active objects only and returns null otherwise. Each named
            // object must therefore exist, be active and carry a MeshRenderer, or the chained call
            // throws and the rest of Start is skipped.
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

            // Sets 5 and 6 follow the same rule as sets 1 to 4: all four of their renderers are
            // off unless they belong to the chosen set.
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
            // Buttons are switched with SetActive, not through a renderer flag, so an inactive
            // button is hidden together with its children and components.
            Wheel1Button.SetActive(true);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
        // Stored 2: the Wheel2 renderers and Wheel2Button are the only ones switched on, and every
        // other wheel and button is switched off.
        if (WheelselectCar1 == 2)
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
        // Stored 3: Wheel3 renderers on, the twenty others off, and Wheel3Button the only active
        // button.
        if (WheelselectCar1 == 3)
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
        // Stored 4: Wheel4 renderers on, the twenty others off, and Wheel4Button the only active
        // button.
        if (WheelselectCar1 == 4)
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
        // Stored 5: Wheel5 renderers on. Sets 1 to 4 and set 6 are off, and Wheel5Button is the
        // only active button.
        if (WheelselectCar1 == 5)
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
        // Stored 6, the last case handled. Any larger value passes this check as well and leaves
        // the scene as it was loaded.
        if (WheelselectCar1 == 6)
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
    /// Selects set 1. It is public, void and parameterless, so it can be bound to a UnityEvent such
    /// as a Button's OnClick in the inspector. It repeats the visible changes of the first branch
    /// in Start and then stores 1. This method and that branch are two halves of one round trip
    /// across sessions.
    /// </summary>
    public void WheelSet1()
    {
        // Only the renderer is turned off, not the GameObject, so hidden wheels stay active and
        // GameObject.Find can still reach them on the next WheelSet call. Deactivating them
        // instead would make that next lookup return null and throw.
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
        // After this block exactly one of the six buttons is active: Wheel1Button, for the set
        // just chosen.
        Wheel1Button.SetActive(true);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);

        // The field and the preference are updated only after every renderer and button call above
        // has finished. If any lookup throws, the previously stored choice remains.
        WheelselectCar1 = 1;
        // SetInt changes the value at once for later GetInt calls in this session, so a Start that
        // runs after this call reads 1. Unity writes PlayerPrefs to disk on a normal quit or on
        // PlayerPrefs.Save.
        PlayerPrefs.SetInt("WheelselectCar1", WheelselectCar1);
    }

    /// <summary>
    /// Selects set 2 in the same order as WheelSet1: renderers first, then buttons, then the number
    /// 2 into the field and PlayerPrefs.
    /// </summary>
    public void WheelSet2()
    {
        GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
        // The Wheel2 group is the only one enabled. The renderers of sets 1 and 3 to 6 are all
        // disabled, so a set shown earlier does not stay visible next to the new one.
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

        // Wheel2Button alone ends up active. Calling this method again sets the same state and
        // stores the same number, so repeated clicks change nothing.
        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(true);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);
        // Storing 2 makes the next Start take its second branch and rebuild this same state.
        WheelselectCar1 = 2;
        PlayerPrefs.SetInt("WheelselectCar1", WheelselectCar1);

    }
    /// <summary>
    /// Selects set 3 in the same order: twenty-four renderer flags, six button states, then the
    /// field and PlayerPrefs.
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
        // Wheel3 renderers on; the other five groups of four stay off.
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

        // Wheel3Button alone is active after this block.
        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(true);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);

        // Storing 3 makes the next Start take its third branch.
        WheelselectCar1 = 3;
        PlayerPrefs.SetInt("WheelselectCar1", WheelselectCar1);

    }
    /// <summary>
    /// Selects set 4. Like the other selectors, it does not read the current field or preference,
    /// so the result is the same whichever set was shown before.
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
        // Wheel4 renderers on; the twenty renderers of sets 1 to 3, 5 and 6 are off.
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

        // Wheel4Button alone is active after this block.
        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(true);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);

        // Storing 4 makes the next Start take its fourth branch.
        WheelselectCar1 = 4;
        PlayerPrefs.SetInt("WheelselectCar1", WheelselectCar1);

    }
    /// <summary>
    /// Selects set 5, with the same renderer, button, field and preference steps as the other five
    /// selectors.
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

        // Wheel5 renderers on. The other twenty are off, including set 6, which follows in the
        // same block.
        GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;
        // Wheel5Button alone is active after this block.
        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(true);
        Wheel6Button.SetActive(false);

        // Storing 5 makes the next Start take its fifth branch.
        WheelselectCar1 = 5;
        PlayerPrefs.SetInt("WheelselectCar1", WheelselectCar1);

    }
    /// <summary>
    /// Selects set 6, the highest number Start recognises, so the value saved here is still
    /// restored on the next load.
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
        // Wheel6 renderers on; all twenty renderers of sets 1 to 5 are off.
        GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;
        // Wheel6Button alone is active after this block.
        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(true);

        // The field now holds 6 until another selector runs or the next Start reads PlayerPrefs.
        WheelselectCar1 = 6;
        // Storing 6 makes the next Start take its sixth and last branch.
        PlayerPrefs.SetInt("WheelselectCar1", WheelselectCar1);

    }

}
