/*
 * Lets the player pick one of six wheel sets for a car and keeps that choice between sessions.
 * Each set is four scene objects whose names join the set number with LR, RR, FL or FR. A set is
 * shown by enabling its four MeshRenderers and disabling the twenty of the other sets, while its
 * matching button GameObject is activated and the other five are deactivated. Start reads the
 * saved index from PlayerPrefs and applies it, and the public WheelSet1 to WheelSet6 methods apply
 * one set and write its index back under the same key, which the int field mirrors.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Start runs once when Unity first enables the component. Each WheelSet method rewrites the whole
/// visible state rather than toggling it, so calling one twice in a row gives the same result as
/// calling it once.
/// </summary>
public class WheelSelectCar2 : MonoBehaviour
{
    /// <summary>
    /// Four corner objects for each of the six sets, named like the strings the methods below pass
    /// to GameObject.Find. Because the lookups go by name, the scene objects must keep the exact
    /// names Wheel1LR through Wheel6FR.
    /// </summary>
    public GameObject Wheel1LR, Wheel1RR, Wheel1FL, Wheel1FR;
    public GameObject Wheel2LR, Wheel2RR, Wheel2FL, Wheel2FR;
    public GameObject Wheel3LR, Wheel3RR, Wheel3FL, Wheel3FR;
    public GameObject Wheel4LR, Wheel4RR, Wheel4FL, Wheel4FR;
    public GameObject Wheel5LR, Wheel5RR, Wheel5FL, Wheel5FR;
    public GameObject Wheel6LR, Wheel6RR, Wheel6FL, Wheel6FR;

    /// <summary>
    /// Indicator objects, one per set, held by direct reference. GameObject.Find does not return
    /// inactive objects, but a stored reference still reaches an object after SetActive(false), so
    /// these can be switched back on later. Once a set has been applied, exactly one of the six is
    /// active.
    /// </summary>
    public GameObject Wheel1Button;
    public GameObject Wheel2Button;
    public GameObject Wheel3Button;
    public GameObject Wheel4Button;
    public GameObject Wheel5Button;
    public GameObject Wheel6Button;
    /// <summary>
    /// Index of the applied set. It is 1 to 6 after any WheelSet call. Start fills it from
    /// PlayerPrefs, so after Start alone it holds whatever int was stored, including 0 when nothing
    /// was saved.
    /// </summary>
    public int WheelselectCar2;

    // Start is called before the first frame update
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been written. On a first run none of
        // the six branches below matches, and the renderers and buttons stay as authored in the
        // scene. Any stored value outside 1 to 6 is ignored the same way.
        WheelselectCar2 = PlayerPrefs.GetInt("WheelselectCar2");

        // The branches are separate ifs rather than else-ifs, but at most one can match because
        // they compare one value against distinct constants. Example: a saved 1 enables the four
        // Wheel1 renderers, disables the other twenty and leaves Wheel1Button as the only active
        // button.
        if (WheelselectCar2 == 1)
        {
            // Only the MeshRenderer is toggled, never the GameObject, so every wheel object stays
            // active. GameObject.Find can therefore still locate a hidden wheel on a later call to
            // this method or to any WheelSet method.
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;

            // Every other set is switched off explicitly even if the scene already hides it, so
            // the result never depends on the starting state of the renderers.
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
            // The sixth set follows with no blank line but is handled exactly like the others.
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = false;

            // Button states are set together with the meshes so the one active indicator always
            // matches the visible set.
            Wheel1Button.SetActive(true);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
        // Example: a saved 2 shows the Wheel2 meshes and Wheel2Button and hides the rest. This
        // block matches the first part of WheelSet2 but writes nothing back to PlayerPrefs.
        if (WheelselectCar2 == 2)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;

            // The set number in these four names must match the value compared above, or the
            // restored choice would show a different set than the one that was saved.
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

            // Only the second button stays active, matching the visible Wheel2 meshes.
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(true);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(false);
        }
        // Same pattern for a saved 3: the Wheel3 renderers on, the other twenty off, and
        // Wheel3Button as the only active button.
        if (WheelselectCar2 == 3)
        {
            GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;

            GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2RR").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FL").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("Wheel2FR").GetComponent<MeshRenderer>().enabled = false;

            // These four lines are the only true assignments in this branch. Every other renderer
            // line here sets false.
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
        // Branch for a saved 4. It mirrors WheelSet4 without saving, showing the Wheel4 meshes and
        // hiding the other five sets.
        if (WheelselectCar2 == 4)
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

            // The Wheel4 renderers are the only ones enabled. Sets 5 and 6 below are still
            // cleared, so they stay hidden if the scene enabled them.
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
        // Branch for a saved 5, with the same structure as the blocks above.
        if (WheelselectCar2 == 5)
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

            // The selected set is enabled in the middle of the sequence. Each assignment touches a
            // different object, so the order of the groups has no effect on the result.
            GameObject.Find("Wheel5LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel5FR").GetComponent<MeshRenderer>().enabled = true;

            // Set 6 is disabled here as well, keeping the rule that exactly four renderers are
            // visible after a matching branch.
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

        // Last recognised value. Any larger stored number falls past this check, and the scene
        // keeps its authored wheels and buttons.
        if (WheelselectCar2 == 6)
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

            // For a saved 6, only the Wheel6 group is enabled.
            GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;

            // Wheel6Button is the only button left active, matching the Wheel6 meshes.
            Wheel1Button.SetActive(false);
            Wheel2Button.SetActive(false);
            Wheel3Button.SetActive(false);
            Wheel4Button.SetActive(false);
            Wheel5Button.SetActive(false);
            Wheel6Button.SetActive(true);
        }
    }

    /// <summary>
    /// Applies set 1 and saves it. It makes the same 24 renderer and six button assignments as the
    /// Start branch for 1, then stores 1. Each call performs 24 name lookups in the scene.
    /// </summary>
    public void WheelSet1()
    {
        // GameObject.Find returns null when no active object has the name, and calling
        // GetComponent on that null throws. A missing or renamed wheel therefore stops the method
        // before the PlayerPrefs write at its end, leaving the previous saved index in place.
        GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = true;

        // Sets 2 to 6 are cleared even if they were already hidden, because the caller may be
        // switching from any of them.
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

        // Only Wheel1Button is left active. Calling this while set 1 is already shown changes
        // nothing visible.
        Wheel1Button.SetActive(true);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        Wheel6Button.SetActive(false);

        // The field is updated only after the visible state, so it always names the set that was
        // just drawn.
        WheelselectCar2 = 1;
        // The key string must match the one read in Start exactly. The next Start reads 1 from it
        // and takes the first branch, restoring this choice.
        PlayerPrefs.SetInt("WheelselectCar2", WheelselectCar2);
    }

    /// <summary>
    /// Applies set 2 and stores 2, the same steps as WheelSet1 with the second group enabled
    /// instead.
    /// </summary>
    public void WheelSet2()
    {
        GameObject.Find("Wheel1LR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1RR").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FL").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Wheel1FR").GetComponent<MeshRenderer>().enabled = false;

        // The only group turned on. The other twenty renderers are set to false around it.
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

        // Example: after this call, reloading the scene runs Start, GetInt returns 2, and the
        // second branch shows these same meshes and Wheel2Button.
        WheelselectCar2 = 2;
        PlayerPrefs.SetInt("WheelselectCar2", WheelselectCar2);
    }

    /// <summary>
    /// Applies set 3 and stores 3, with the same steps and the same name lookups as the other
    /// WheelSet methods.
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

        // Wheel3 renderers enabled. All earlier and later groups are disabled so only this set
        // shows.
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

        // The saved 3 is what the third branch of Start compares against on the next load.
        WheelselectCar2 = 3;
        PlayerPrefs.SetInt("WheelselectCar2", WheelselectCar2);
    }

    /// <summary>
    /// Applies set 4 and stores 4.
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

        // The fourth group is the only one enabled, and Wheel4Button becomes the only active
        // indicator below.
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

        // The stored 4 lets Start restore this set. If any lookup above had thrown, this write
        // would not run.
        WheelselectCar2 = 4;
        PlayerPrefs.SetInt("WheelselectCar2", WheelselectCar2);
    }

    /// <summary>
    /// Applies set 5 and stores 5, following the same pattern.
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

        // The Wheel5 renderers are the only ones shown. Set 6 below is still cleared explicitly.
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

        // Saves 5 under the shared key so the fifth branch of Start takes effect next time.
        WheelselectCar2 = 5;
        PlayerPrefs.SetInt("WheelselectCar2", WheelselectCar2);
    }

    /// <summary>
    /// Applies set 6, the last recognised index, and stores 6.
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

        // The sixth group is enabled last. Because each line targets a different object, this
        // order does not change the result.
        GameObject.Find("Wheel6LR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6RR").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FL").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Wheel6FR").GetComponent<MeshRenderer>().enabled = true;

        Wheel1Button.SetActive(false);
        Wheel2Button.SetActive(false);
        Wheel3Button.SetActive(false);
        Wheel4Button.SetActive(false);
        Wheel5Button.SetActive(false);
        // Wheel6Button is the only active button after this call.
        Wheel6Button.SetActive(true);

        // 6 is the highest value Start recognises.
        WheelselectCar2 = 6;
        // The index is written only at the end, after all 24 renderers and six buttons have been
        // set.
        PlayerPrefs.SetInt("WheelselectCar2", WheelselectCar2);
    }
}
