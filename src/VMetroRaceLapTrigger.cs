/*
 * Counts one lap on the VMetroRaceLapTimer attached to TrackUi when a collider tagged "Player"
 * enters this trigger.
 */
using UnityEngine;

public class VMetroRaceLapTrigger : MonoBehaviour {

public GameObject TrackUi;
 
private bool insideTrigger;

    void OnTriggerEnter(Collider other) {


        if (other.tag == "Player")  
        {
            insideTrigger = true;
            TrackUi.GetComponent<VMetroRaceLapTimer>().addLaps(1);
        }

    }
 

}
