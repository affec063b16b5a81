/*
 * Every frame, shows only the object assigned to WheelSelectionVMetro and hides the other five;
 * while this component is enabled, it resets any other activation of these objects on its next
 * Update.
 */
using UnityEngine;

public class WheelButtonsActiveCar6 : MonoBehaviour {

    public GameObject WheelSelectionMitsu;
    public GameObject WheelSelectionScubyru;
    public GameObject WheelSelectionlambo;
    public GameObject WheelSelectionV1sport;
    public GameObject WheelSelectionrefari;
    public GameObject WheelSelectionVMetro;

    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update()
    {
        WheelSelectionMitsu.SetActive(false);
        WheelSelectionScubyru.SetActive(false);
        WheelSelectionlambo.SetActive(false);
        WheelSelectionV1sport.SetActive(false);
        WheelSelectionrefari.SetActive(false);
        // The only object set active; the fields above must all be assigned, or Update throws
        // before reaching it.
        WheelSelectionVMetro.SetActive(true);

    }
}
