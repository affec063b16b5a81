/*
 * Shows one of six wheel sets on a car by switching mesh renderers on and off, and keeps that
 * choice in PlayerPrefs under the key "WheelselectCar4". Start reads the stored number and, for a
 * value from 1 to 6, makes that set's four wheel renderers visible, hides the other twenty and
 * activates only the matching button among Wheel1Button to Wheel6Button. Each public WheelSet
 * method builds the same display for its own number, then writes that number to the field and to
 * PlayerPrefs, so the next Start restores it. Every wheel object is looked up by name in the scene
 * on each call.
 */
using UnityEngine;

/// <summary>
/// The component's only state is the integer field below plus the stored preference. Start and the
/// six WheelSet methods all produce one of the same six display states, so a change to what one
/// state shows or hides has to be made in Start's matching branch and in the matching WheelSet
/// method alike, or a reload will show something other than what was picked.
/// </summary>
public class WheelSelectCar4 : MonoBehaviour
{
    public  GameObject Wheel1LR;
    public  GameObject Wheel1RR;
    public  GameObject Wheel1FL;
    public  GameObject Wheel1FR;

    public  GameObject Wheel2LR;
    public  GameObject Wheel2RR;
    public  GameObject Wheel2FL;
    public  GameObject Wheel2FR;

    public  GameObject Wheel3LR;
    public  GameObject Wheel3RR;
    public  GameObject Wheel3FL;
    public  GameObject Wheel3FR;

    public  GameObject Wheel4LR;
    public  GameObject Wheel4RR;
    public  GameObject Wheel4FL;
    public  GameObject Wheel4FR;

    public  GameObject Wheel5LR;
    public  GameObject Wheel5RR;
    public  GameObject Wheel5FL;
    public  GameObject Wheel5FR;

    public  GameObject Wheel6LR;
    public  GameObject Wheel6RR;
    public  GameObject Wheel6FL;
    public  GameObject Wheel6FR;

    /// <summary>
    /// One button object per wheel set. The code toggles these whole GameObjects with SetActive,
    /// and every state it produces leaves exactly one of them active. All six must be assigned,
    /// because each branch and method calls SetActive on every one of them and an unassigned field
    /// stops the method with an exception at that call.
    /// </summary>
    public  GameObject Wheel1Button;
    public  GameObject Wheel2Button;
    public  GameObject Wheel3Button;
    public  GameObject Wheel4Button;
    public  GameObject Wheel5Button;
    public  GameObject Wheel6Button;

    /// <summary>
    /// Number of the chosen wheel set, 1 to 6 when set by this code. It is public, but Start
    /// overwrites whatever it held with the stored preference, and each WheelSet method overwrites
    /// it again with its own number before saving.
    /// </summary>
    public  int WheelselectCar4;

    /// <summary>
    /// Restores the saved choice when the component starts. The six ifs are independent rather than
    /// chained with else, but since they test one value against six different numbers, at most one
    /// branch runs. A value outside 1 to 6 matches none of them, and then no renderer or button is
    /// touched, so the scene keeps whatever visibility it was built with.
    /// </summary>
    void Start()
    {
         // PlayerPrefs.GetInt returns 0 when the key has never been written, as on a first run
         // before any WheelSet call; 0 falls through every branch below, leaving the scene's own
         // defaults on screen.
         WheelselectCar4 = PlayerPrefs.GetInt("WheelselectCar4");
        // Example: a stored 1 makes this branch run, so the four Wheel1 renderers turn on, all
        // Wheel2 to Wheel6 renderers turn off and only Wheel1Button stays active; the result
        // matches what WheelSet1 produces, without the save.
        if (WheelselectCar4 == 1)
        {
            // Only the MeshRenderer is switched, not the GameObject, so hidden wheels stay active;
            // that matters because GameObject.Find only returns active objects, and every later
            // call looks these same objects up by name again. Each of the 24 names must belong to
            // an active object carrying a MeshRenderer, or the chained call throws and the rest of
            // the branch is skipped.
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;

            // Every other set is turned off explicitly, not just the chosen one turned on, because
            // the scene may start with any mix of renderers enabled; setting all 24 leaves exactly
            // one set visible whatever the prior state.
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

            // The button for the chosen set is the one left active; the other five are deactivated
            // so only one of the six shows at a time.
            Wheel1Button.SetActive(true);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
        // Example: a stored 2 skips the first branch and lands here, hiding Wheel1 and Wheel3 to
        // Wheel6 and showing Wheel2, with Wheel2Button as the only active button.
        if (WheelselectCar4 == 2)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;

            // These are the only renderers set to true in this branch; every other group is forced
            // off above and below.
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
        // Set 3 follows the same pattern: its own four renderers on, the other twenty off,
        // Wheel3Button the only active button.
        if (WheelselectCar4 == 3)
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
        // For a stored 4 this branch alone runs; it mirrors WheelSet4 without writing the
        // preference back.
        if (WheelselectCar4 == 4)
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

            // In a trace for a stored 4, these four lines are the only renderer assignments in the
            // branch that use true.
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
        // A stored 5 reaches this branch after failing the four tests above; the display it builds
        // is the one WheelSet5 builds.
        if (WheelselectCar4 == 5)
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
        // Last recognised value; a stored 7, a negative number or any other value also fails this
        // test, and Start then ends having changed nothing.
        if (WheelselectCar4 == 6)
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
    /// Selects wheel set 1 immediately and remembers it. The display work matches Start's first
    /// branch line for line; the difference is the two final steps that store 1 in the field and in
    /// PlayerPrefs. Calling it while set 1 is already shown changes nothing visible: every renderer
    /// and button is set to the value it already has and the same number is written again.
    /// </summary>
    public void WheelSet1()
    {
        // These lookups run on every call, 24 scene-wide name searches per selection, because no
        // lookup result is kept between calls.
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

        // Buttons are switched after the renderers and before the save, so if a lookup above
        // throws, neither the buttons nor the stored choice change.
        Wheel1Button.SetActive(true);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);

        // The field is updated just before the save so the two agree after the call; Start later
        // reads the same key back.
        WheelselectCar4 = 1;
        // The key string must match the one Start reads, character for character, or the choice
        // would be stored under one key and looked up under another, and Start would get 0.
        PlayerPrefs.SetInt("WheelselectCar4", WheelselectCar4);
    }
    /// <summary>
    /// Selects wheel set 2 and records 2. Trace with set 5 on screen: the Wheel5 renderers go from
    /// on to off, the Wheel2 renderers from off to on, Wheel5Button is deactivated, Wheel2Button
    /// activated, and the stored value changes from 5 to 2.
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

        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(true);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);

        // Stored as 2 so that the next Start takes its second branch and rebuilds this same
        // display.
        WheelselectCar4 = 2;
        PlayerPrefs.SetInt("WheelselectCar4", WheelselectCar4);
    }
    /// <summary>
    /// Selects wheel set 3 and records 3; the only difference from the other WheelSet methods is
    /// which group of four renderers and which button end up enabled and which number is saved.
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

        // After this, a scene reload reads 3 and Start's third branch restores set 3 without any
        // button press.
        WheelselectCar4 = 3;
        PlayerPrefs.SetInt("WheelselectCar4", WheelselectCar4);
    }
    /// <summary>
    /// Selects wheel set 4. Like every WheelSet method it takes no argument and ignores the current
    /// value of the field, so it produces the same result whatever was shown before.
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

        // Wheel4Button ends as the only active button, the same one Start's fourth branch leaves
        // active.
        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(true);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);

        // Stored as 4 to match Start's fourth branch.
        WheelselectCar4 = 4;
        PlayerPrefs.SetInt("WheelselectCar4", WheelselectCar4);
    }
    /// <summary>
    /// Selects wheel set 5, hiding sets 1 to 4 and 6, activating only Wheel5Button and saving 5.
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

        // Set 5 is the one group switched on; its four names must resolve just as the hidden ones
        // do.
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

        // Writing 5 here is what lets Start's fifth branch find this choice again later.
        WheelselectCar4 = 5;
        PlayerPrefs.SetInt("WheelselectCar4", WheelselectCar4);
    }
    /// <summary>
    /// Selects wheel set 6, the highest number Start recognises. It hides sets 1 to 5, shows set 6,
    /// leaves only Wheel6Button active and saves 6.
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

        // When every lookup succeeds, these four are the only wheel renderers left enabled.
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

        // With 6 stored, the next Start matches its last if and rebuilds this display.
        WheelselectCar4 = 6;
        PlayerPrefs.SetInt("WheelselectCar4", WheelselectCar4);
    }
}
