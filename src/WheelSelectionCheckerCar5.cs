/*
 * Shows exactly one of six four-wheel sets by switching mesh renderers on and off, choosing the
 * set from a number saved in PlayerPrefs. Start reads that number once. Update then calls the
 * matching WheelSet method, which finds all 24 wheel objects by name, turns on the renderers of
 * the chosen set and turns off the rest. When a set has been applied, WheelsSelected becomes true
 * and Update disables the WheelSelectionCheckerCar5 component on the object named "refari". If the
 * stored number is not between 1 and 6, nothing is changed and the checks repeat every frame.
 */
using UnityEngine;

public class WheelSelectionCheckerCar5 : MonoBehaviour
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
    /// Which wheel set to show, from 1 to 6, read from PlayerPrefs under the same key name in
    /// Start; 0 or any other value matches no branch in Update.
    /// </summary>
    public int WheelselectCar5;

    /// <summary>
    /// Set true by each WheelSet method once its 24 renderers are written; Update reads it to
    /// decide when to disable the checker on "refari".
    /// </summary>
    public bool WheelsSelected;
    void Start()
    {
        // GetInt returns 0 when the key has never been saved, so a fresh install shows no set
        // change. Start runs only once per component, so a value saved after this point is not
        // picked up by simply disabling and re-enabling the component.
        WheelselectCar5 = PlayerPrefs.GetInt("WheelselectCar5");
    }

    // Update is called once per frame
    void Update()
    {
        // The six checks are separate ifs rather than else-ifs, but since the value is a single
        // int at most one can match per frame. For example, a stored value of 3 reaches only the
        // third branch.
        if(WheelselectCar5 == 1)
        {
            // Each set method writes all 24 renderers, so the result does not depend on which set
            // was visible before.
            WheelSet1();
        }

        if(WheelselectCar5 == 2)
        {
            WheelSet2();
        }
        if(WheelselectCar5 == 3)
        {
            WheelSet3();
        }
        if(WheelselectCar5 == 4)
        {
            WheelSet4();
        }
        if(WheelselectCar5 == 5)
        {
            WheelSet5();
        }
        if(WheelselectCar5 == 6)
        {
            WheelSet6();
        }

        // This runs after the set calls in the same frame, so the disable takes effect in the
        // frame the set was first applied. While WheelselectCar5 is outside 1 to 6 this flag stays
        // false and Update keeps doing nothing each frame.
        if(WheelsSelected == true)
        {
            // GameObject.Find only returns active objects and returns null if none has this name,
            // so an active "refari" object with this component must exist when a set is applied. A
            // disabled MonoBehaviour receives no further Update calls, so if this is the same
            // component, no set is applied again until it is re-enabled.
            GameObject.Find("refari").GetComponent<WheelSelectionCheckerCar5>().enabled = false;
        }

    }

    /// <summary>
    /// Turns on the four set-1 renderers and turns off the renderers of sets 2 to 6. Every name
    /// looked up here must belong to an active object with a MeshRenderer, or the GetComponent call
    /// fails on a null result.
    /// </summary>
    public void WheelSet1()
    {
        // The wheels are hidden by disabling only their MeshRenderer, which leaves the GameObject
        // active, so GameObject.Find can still locate it on a later call to any WheelSet method.
        GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;
        // Turning the other sets off explicitly, not just turning set 1 on, keeps exactly four
        // wheels visible even if another set had been shown before.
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
        // Marks that a set is in place, which lets Update disable the checker on "refari" later in
        // the same frame.
        WheelsSelected = true;

    }

     /// <summary>
     /// Same pattern as WheelSet1, with set 2 on and sets 1 and 3 to 6 off. Stored value 2 leads
     /// here.
     /// </summary>
     public void WheelSet2()
    {
        GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;
        // Only these four renderers are enabled. All 20 others are set to false above and below.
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
        // Sets the same flag as every other set method, so Update treats all six sets the same
        // way.
        WheelsSelected = true;
    }

     /// <summary>
     /// Same pattern for set 3: sets 1, 2 and 4 to 6 are turned off and set 3 is turned on. Stored
     /// value 3 leads here.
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
        // The four set-3 renderers in left-rear, right-rear, front-left and front-right order, as
        // in every set method.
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
        // After this, Update disables the checker on "refari" in the same frame.
        WheelsSelected = true;
    }
     /// <summary>
     /// Same pattern for set 4, reached when the stored value is 4. Sets 1 to 3, 5 and 6 are
     /// hidden.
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
        // Set 4 becomes the only visible set.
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
     /// Same pattern for set 5, reached when the stored value is 5. Every other set's renderers are
     /// disabled.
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
        // Set 5 becomes the only visible set.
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
     /// Same pattern for set 6, the highest value Update handles. A stored 7 or higher matches no
     /// method and changes nothing.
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
        // Set 6 becomes the only visible set. Its four names are looked up last, after the 20
        // renderers of the other sets are disabled.
        GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;
        // Like the other five methods, this ends by raising the flag that Update checks right
        // after the set calls.
        WheelsSelected = true;
    }

}
