/*
 * Shows one of six four-wheel sets on a car by reading a saved choice and switching mesh renderers
 * on or off. Start loads the choice number from PlayerPrefs once. Update then calls the matching
 * WheelSet method, which finds all 24 wheel objects by name, enables the four renderers of the
 * chosen set and disables the other twenty. Each WheelSet method sets WheelsSelected. Update
 * checks that flag after the dispatch, so in the same frame it disables the
 * WheelSelectionCheckerCar4 on the object named lambo. A choice outside 1 to 6 applies no set, and
 * the component keeps checking every frame.
 */
using UnityEngine;

public class WheelSelectionCheckerCar4 : MonoBehaviour {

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
    /// The set number to apply, and only 1 through 6 cause any change. Because the field is public,
    /// a value typed in the Inspector is replaced in Start by the saved one.
    /// </summary>
    public int WheelselectCar4;
    /// <summary>
    /// Becomes true when any WheelSet method runs and is not set back to false anywhere in this
    /// class. Once it is true, every later Update that reaches the final check disables the
    /// component again.
    /// </summary>
    public bool WheelsSelected;
    // Use this for initialization
    void Start () {
        // The saved key is read only here, so a later change to it has no effect until Start runs
        // again on a fresh instance. PlayerPrefs.GetInt returns 0 when the key has never been
        // saved. That matches none of the cases below, so every wheel renderer keeps its scene
        // state.
        WheelselectCar4 = PlayerPrefs.GetInt("WheelselectCar4");
    }
	
	// Update is called once per frame
	void Update () {

        // The six checks are separate ifs, but the field holds one number, so at most one of them
        // matches per frame. Example: a saved value of 4 calls WheelSet4 only, which shows the set
        // 4 wheels and hides sets 1, 2, 3, 5 and 6.
        if (WheelselectCar4 == 1)
        {
            WheelSet1();
        }

        if (WheelselectCar4 == 2)
        {
            WheelSet2();
        }

        if (WheelselectCar4 == 3)
        {
            WheelSet3();
        }

        if (WheelselectCar4 == 4)
        {
            WheelSet4();
        }

        if (WheelselectCar4 == 5)
        {
            WheelSet5();
        }

        if (WheelselectCar4 == 6)
        {
            WheelSet6();
        }

        // This check comes after the dispatch so that the chosen set is applied in the same frame
        // before updates stop.
        if (WheelsSelected == true)
        {
            // This disables the component of this type on the object named lambo, which is not
            // necessarily this instance. When this component sits on lambo, it switches itself off
            // right after its first applied set. A disabled MonoBehaviour no longer receives
            // Update, so the renderer states stay as they were left until other code changes them
            // or re-enables the component.
            GameObject.Find("lambo").GetComponent<WheelSelectionCheckerCar4>().enabled = false;
        }


	}

    /// <summary>
    /// Shows set 1 and hides sets 2 to 6. Every group is set explicitly, not just the chosen one,
    /// so the result is the same whatever renderers were on before. GameObject.Find only sees
    /// active objects and matches the name exactly, so each wheel object must be active and named
    /// as in these strings.
    /// </summary>
    public void WheelSet1()
    {
        // Disabling a MeshRenderer only stops the mesh from being drawn. The object, its transform
        // and any other components stay active.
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

        // Marks the choice as applied. Update reads this flag right after the call returns and
        // then disables the component.
        WheelsSelected = true;

    }

    /// <summary>
    /// Follows the same pattern as WheelSet1, with set 2 as the only visible group. Because it is
    /// public, other scripts can call it too, and it then sets WheelsSelected as well. If this
    /// component is still enabled, its next Update disables it. If WheelselectCar4 holds 1 to 6,
    /// that Update first applies its own set over this one.
    /// </summary>
    public void WheelSet2()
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

        WheelsSelected = true;
    }

    /// <summary>
    /// Follows the same pattern, with set 3 visible. Each call performs 24 GameObject.Find lookups
    /// and 24 GetComponent calls, and Update stops making these calls once the component disables
    /// itself.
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

        WheelsSelected = true;

    }

    /// <summary>
    /// Shows set 4 and hides the rest. To change which set a number maps to, edit both the true
    /// block here and the matching if in Update.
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

        WheelsSelected = true;
    }

    /// <summary>
    /// Shows set 5. Adding a seventh set would need its four names disabled in all six existing
    /// methods, or its wheels would stay drawn alongside whichever set is chosen.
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

        WheelsSelected = true;
    }

    /// <summary>
    /// Shows set 6. This is the highest number Update dispatches, so any saved value above 6, or a
    /// negative one, shows no set.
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

        // As in the other five methods, the flag is set last, after all 24 renderer changes have
        // been made.
        WheelsSelected = true;

    }
}
