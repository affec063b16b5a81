/*
 * Every frame, shows only the object assigned to WheelSelectionlambo and hides the other five, so
 * any change another script makes to these objects lasts only until this component's next Update.
 */
using UnityEngine;

public class WheelButtonsActiveCar4 : MonoBehaviour {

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
        // All six references must be assigned, or Update throws at the first unassigned one.
        WheelSelectionMitsu.SetActive(false);
        WheelSelectionScubyru.SetActive(false);
        WheelSelectionlambo.SetActive(true);
        WheelSelectionV1sport.SetActive(false);
        WheelSelectionrefari.SetActive(false);
        WheelSelectionVMetro.SetActive(false);

    }
}
