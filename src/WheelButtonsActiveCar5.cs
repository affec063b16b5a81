/*
 * Every frame, shows only the object assigned to WheelSelectionrefari and hides the other five;
 * because Update reapplies this each frame, toggling these objects elsewhere has no lasting effect
 * while this component is enabled.
 */
using UnityEngine;

public class WheelButtonsActiveCar5 : MonoBehaviour {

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
        // The one object left visible.
        WheelSelectionrefari.SetActive(true);
        WheelSelectionVMetro.SetActive(false);

    }
}
