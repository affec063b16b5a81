/*
 * Shows one of six wheel sets on a car by switching the MeshRenderer of each wheel object on or
 * off, based on a choice saved in PlayerPrefs. Start reads the saved number once. Update passes it
 * to the matching WheelSet method, which looks up all twenty-four wheel objects by name, turns on
 * the four in the chosen set and turns off the other twenty. That method then raises
 * WheelsSelected, and in the same frame Update disables the WheelSelectionCheckerCar3 component on
 * the object named "V1Sport". If this script sits on that object, the choice is applied once and
 * per-frame checking stops.
 */
using UnityEngine;

public class WheelSelectionCheckerCar3 : MonoBehaviour {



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
    /// Saved choice of wheel set, where only 1 to 6 match a set. It is public, so it can also be
    /// set in the Inspector or by other scripts, but Start replaces it with the stored value.
    /// </summary>
    public int WheelselectCar3;
    /// <summary>
    /// Raised by every WheelSet method after its renderer changes. Update reads it to switch this
    /// checker off, so it also goes true when a WheelSet method is called directly.
    /// </summary>
    public bool WheelsSelected;


    // Use this for initialization
    void Start () {

        // PlayerPrefs.GetInt returns 0 when the key was never saved. With 0, or any value outside
        // 1 to 6, no branch in Update matches and WheelsSelected stays false. The component then
        // keeps running and checking every frame until the field is changed.
        WheelselectCar3 = PlayerPrefs.GetInt("WheelselectCar3");

    }

    // Update is called once per frame
    void Update () {

        // The six checks compare one value against distinct constants, so at most one WheelSet
        // method runs per frame. For example, a stored 4 calls only WheelSet4.
        if (WheelselectCar3 == 1)
        {
            WheelSet1();

        }

        if (WheelselectCar3 == 2)
        {
            WheelSet2();

        }

        if (WheelselectCar3 == 3)
        {
            WheelSet3();

        }

        if (WheelselectCar3 == 4)
        {
            WheelSet4();

        }

        if (WheelselectCar3 == 5)
        {
            WheelSet5();

        }

        if (WheelselectCar3 == 6)
        {

            WheelSet6();
        }

        // This check runs after the set checks in the same Update, so the frame that applies a set
        // also switches the checker off. A WheelSet method called from elsewhere also sets the
        // flag, and the next Update then disables the checker even if WheelselectCar3 matches no
        // set.
        if (WheelsSelected)
        {
            // This targets the component on the object named "V1Sport" rather than on this object.
            // GameObject.Find returns null when no active object has that name, and the chained
            // GetComponent call would then throw. A disabled MonoBehaviour gets no further Update
            // calls, so once this runs on its own object the selection is not applied again unless
            // the component is re-enabled.
            GameObject.Find("V1Sport").GetComponent<WheelSelectionCheckerCar3>().enabled = false;

        }

    }

    //Choose Wheel Set stock wheels
    public void WheelSet1()
    {

       // Set 1 is shown and sets 2 to 6 are hidden. Only the MeshRenderer is switched and the
       // GameObjects stay active. This matters because GameObject.Find only finds active objects,
       // so a later call to any WheelSet method can still find the hidden wheels by name.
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

        // The flag is set only after all twenty-four renderers have been changed. If a lookup
        // fails and throws first, the flag stays false, and Update tries the same set again on the
        // next frame.
        WheelsSelected = true;
    }

    //Choose Wheel Set 2 
    public void WheelSet2()
    {

        // Same pattern as WheelSet1, with set 2 enabled. Every set method writes all twenty-four
        // renderers rather than only the previous and new sets, so the result does not depend on
        // which set was shown before.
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

        // Marks the selection as applied, so the following check in Update disables the checker.
        WheelsSelected = true;
    }

    //Choose Wheel Set 3
    public void WheelSet3()
    {

        // With set 3 chosen, the renderers of Wheel3LR, Wheel3RR, Wheel3FL and Wheel3FR are turned
        // on, and the other twenty are turned off.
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

    //Choose Wheel Set 4
    public void WheelSet4()
    {

        // Set 4 is enabled here. The lookups use name strings, so renaming a wheel object in the
        // scene breaks the matching line even though the public fields above still show it in the
        // Inspector.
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

        // These four lines are the only ones in WheelSet4 that set enabled to true.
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

    //Choose Wheel Set 5
    public void WheelSet5()
    {

        // Set 5 works like the others: sets 1 to 4 are switched off, then set 5 is switched on,
        // and set 6 is switched off after it.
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

        // Only these four renderers end up visible after WheelSet5 runs.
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

    //Choose Wheel Set 6
    public void WheelSet6()
    {

        // Set 6 is the highest value Update checks. A saved 7 or more reaches none of these
        // methods.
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

        // The chosen set comes last in this method, but the order does not change the result,
        // because each renderer is written exactly once.
        GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;

        // Raising the flag here lets the checker be disabled on the same frame in Update, just as
        // the other five set methods do.
        WheelsSelected = true;
    }


}
