/*
 * Shows one of six groups of four wheel objects on a car and hides the other twenty, based on an
 * integer saved in PlayerPrefs. Start reads the saved number once, and Update maps it to the
 * matching WheelSet method. That method switches MeshRenderer components on or off for objects
 * found by name in the scene, then raises the WheelsSelected flag. Once the flag is true, Update
 * disables the WheelSelectionCheckerCar1 component on the object named Mitsu, so when this script
 * sits on that object the selection is applied in one frame and then stops. Saved numbers outside
 * 1 to 6 change nothing and leave the checks running every frame.
 */
using UnityEngine; 

/// <summary>
/// Unity component whose Start and Update only run while it is enabled on an active GameObject. The
/// lookups depend on scene names: each WheelSet method finds 24 wheel objects by exact name, and
/// Update finds Mitsu by name.
/// </summary>
public class WheelSelectionCheckerCar1: MonoBehaviour{

    /// <summary>
    /// Inspector references for the wheel objects. The digit is the group number from 1 to 6, and
    /// the two-letter suffix is one of LR, RR, FL and FR, giving four objects per group. The
    /// WheelSet methods locate the wheel objects by their scene names with GameObject.Find, so
    /// renaming a scene object breaks its lookup.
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
 /// Selected group number; only the values 1 to 6 select a group. Being public it can be set in the
 /// inspector, but Start overwrites it with the saved value.
 /// </summary>
 public int WheelselectCar1;

 /// <summary>
 /// Set true by every WheelSet method and never reset in this class. Update reads it to switch off
 /// the checker on Mitsu.
 /// </summary>
 public bool WheelsSelected;
/// <summary>
/// Reads the saved choice once, before the first Update. PlayerPrefs.GetInt returns 0 when the key
/// WheelselectCar1 has never been saved, and 0 matches no group, so on a first run the renderers
/// keep whatever state the scene gives them.
/// </summary>
void Start()
{
    WheelselectCar1 = PlayerPrefs.GetInt ("WheelselectCar1");
}


/// <summary>
/// Runs every frame while the component is enabled. The six checks are separate ifs, but
/// WheelselectCar1 holds a single value, so at most one WheelSet method runs per frame. For
/// example, a saved value of 4 calls WheelSet4, which shows the Wheel4 objects, hides the rest and
/// sets WheelsSelected. The flag check below then disables the component in that same frame.
/// </summary>
void Update()
{
    if(WheelselectCar1 == 1)
    {
        WheelSet1();
    }

    if(WheelselectCar1 == 2)
    {
        WheelSet2();
    }

    if(WheelselectCar1 == 3)
    {
        WheelSet3();
    }

    if(WheelselectCar1 == 4)
    {
        WheelSet4();
    }

    if(WheelselectCar1 == 5)
    {
        WheelSet5();
    }

    if(WheelselectCar1 == 6)
    {
        WheelSet6();
    }

    // The flag is tested after the group checks, so the group chosen this frame is already applied
    // before the component is switched off. When the value is 0 or outside 1 to 6, the flag stays
    // false and this method keeps running every frame.
    if(WheelsSelected == true)
    {
    // If no active object is named Mitsu, or it has no WheelSelectionCheckerCar1, this line throws
    // a NullReferenceException. Disabling the component stops further Update calls. Re-enabling it
    // would run Update again and reapply the same group, because Start does not run a second time.
    GameObject.Find("Mitsu").GetComponent<WheelSelectionCheckerCar1>().enabled = false;
    }
}



/// <summary>
/// Shows group 1 and hides groups 2 to 6. Only MeshRenderer.enabled is changed, so the wheel
/// objects stay active. This matters because GameObject.Find returns only active objects, and
/// hidden wheels must still be found the next time a WheelSet method runs. Each line throws a
/// NullReferenceException if its named object is missing or has no MeshRenderer, and the lines
/// after it then do not run.
/// </summary>
public void WheelSet1()
{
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
    // Set last, after all 24 renderers have been updated. If any lookup above throws, the flag
    // stays false and Update tries the group again next frame.
    WheelsSelected = true;
}

/// <summary>
/// Same pattern as WheelSet1 with group 2 shown: the four Wheel2 renderers are enabled, the twenty
/// others disabled, and WheelsSelected is then set.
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
/// Same pattern with group 3 shown and groups 1, 2, 4, 5 and 6 hidden.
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
/// Same pattern with group 4 shown and groups 1, 2, 3, 5 and 6 hidden.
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
/// Same pattern with group 5 shown and groups 1 to 4 and 6 hidden.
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
/// Group 6 version of the pattern. Like the others it is public, so another script can call it
/// directly, but while this component is enabled the next Update first reapplies the saved group.
/// For example, with a saved value of 2, calling WheelSet6 directly is followed by WheelSet2 on the
/// next frame, so group 2 ends up visible before the checker is disabled.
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
    WheelsSelected = true;
}

}
