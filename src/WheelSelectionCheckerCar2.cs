/*
 * Shows exactly one of six four-wheel sets on a car by reading a stored integer choice and turning
 * MeshRenderers on or off by object name. Start loads the choice from PlayerPrefs. The first
 * Update that sees a value from 1 to 6 calls the matching WheelSetN method, which turns on that
 * set's four renderers, turns off the other twenty and raises the WheelsSelected flag. Later in
 * that same Update the flag disables the WheelSelectionCheckerCar2 component on the object named
 * "Scubaru", so Unity stops calling that component's Update.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component that finds every wheel by name at run time, so the scene needs active objects
/// named Wheel1LR through Wheel6FR, each with a MeshRenderer, using the suffixes LR, RR, FL and FR
/// for each set number.
/// </summary>
public class WheelSelectionCheckerCar2 : MonoBehaviour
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
    /// Wheel set index from 1 to 6. Any other value matches no branch in Update, so no renderer
    /// changes and the component keeps checking every frame. That includes the 0 that
    /// PlayerPrefs.GetInt returns when the key was never saved.
    /// </summary>
    public int WheelselectCar2;
    /// <summary>
    /// Set to true by every WheelSetN method and never cleared here. Once it is true, each Update
    /// that runs ends by disabling the component on "Scubaru". If it is already true before a valid
    /// choice, Update disables that component without changing any wheel.
    /// </summary>
    public bool WheelsSelected;

    // Use this for initialization
    void Start()
    {
        // Start runs once before the first Update, so the stored choice is in place when Update
        // first checks it. A missing key yields 0, which selects no set.
        WheelselectCar2 = PlayerPrefs.GetInt("WheelselectCar2");
    }
    // Update is called once per frame
    void Update()
    {




        // The six checks are separate ifs, but the field holds one value, so at most one matches
        // per frame. For example, a stored 3 skips 1 and 2, calls WheelSet3, and fails 4 to 6.
        if (WheelselectCar2 == 1)
        {
            WheelSet1();

        }

        if (WheelselectCar2 == 2)
        {
            WheelSet2();

        }

        if (WheelselectCar2 == 3)
        {
            WheelSet3();

        }

        if (WheelselectCar2 == 4)
        {
            WheelSet4();

        }

        if (WheelselectCar2 == 5)
        {
            WheelSet5();

        }

        if (WheelselectCar2 == 6)
        {
            WheelSet6();

        }


        // This check comes after the selection branches so that a set chosen in this frame is
        // already applied before the component is switched off.
        if (WheelsSelected == true)
        {
            // GameObject.Find searches only active objects by exact name and returns null when
            // none matches, and then this chained call throws. Disabling the component stops its
            // Update calls, so the renderers keep the state the last WheelSetN call left.
            GameObject.Find("Scubaru").GetComponent<WheelSelectionCheckerCar2>().enabled = false;
        }
    }

    /// <summary>
    /// Shows set 1 and hides sets 2 to 6. Every WheelSetN method writes all 24 renderers
    /// explicitly, so the result does not depend on which set was visible before. Each call makes
    /// 24 name lookups.
    /// </summary>
    public void WheelSet1()
    {
        // Only the MeshRenderer is toggled and the wheel GameObjects stay active. This keeps them
        // visible to GameObject.Find on later calls, which would return null for deactivated
        // objects. GetComponent returns null when the object has no MeshRenderer, and the
        // assignment then throws.
        GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;

        // If any of the 24 names is missing, the method stops at that line. The renderers before
        // it stay changed and WheelsSelected stays false, so the next Update retries the whole
        // set.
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

        // The flag is raised last, after all 24 renderers have been written, so it becomes true
        // only when the whole switch finished.
        WheelsSelected = true;

    }

    /// <summary>
    /// Works like WheelSet1, with set 2 as the only visible group. It is public, so something other
    /// than Update can call it, and that raises WheelsSelected. The following Update first applies
    /// the set that WheelselectCar2 names, then disables the component. For example, with
    /// WheelselectCar2 at 4, an outside call to WheelSet2 is replaced by WheelSet4 on the next
    /// frame.
    /// </summary>
    public void WheelSet2()
    {
        GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;

        // Set 2 is the only group turned on, and groups 1 and 3 to 6 stay off.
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
    /// Shows set 3 only. Like the other set methods it writes all 24 renderers, so calling it twice
    /// in a row gives the same result.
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
    /// Shows set 4 only, and Update calls it when the stored value is 4.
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
    /// Shows set 5 only, and Update calls it when the stored value is 5.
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
    /// Shows set 6 only, the highest value Update handles. A stored 7 or more, or any negative
    /// value, reaches none of these methods.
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

        // Set 6 is turned on last in this method, after the other twenty renderers are off.
        GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;


        // As in the other five methods, this flag makes the component on "Scubaru" get disabled.
        // That happens in the current Update, or in the next one when this method was called from
        // elsewhere.
        WheelsSelected = true;

    }


}
