/*
 * Adds a checkpoint to the lap timer on TrackUi and shows a logo for 3 seconds whenever an object
 * tagged Player enters this trigger.
 */
using UnityEngine;
using System.Collections;
using RacingGameKit;

public class VMetroRaceCheckpointTrigger : MonoBehaviour
{

    public GameObject TrackUi;

    public GameObject Checkpointlogo;


    bool insideTrigger;


    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = true;
            TrackUi.GetComponent<VMetroRaceLapTimer>().addCheckpoint();
            Checkpointlogo.SetActive(true);
            StartCoroutine(ShowCheckpointLogo());


        }

    }



    /// <summary>
    /// Each entry starts its own coroutine, so after a re-entry within 3 seconds the earlier timer
    /// hides the logo first.
    /// </summary>
    IEnumerator ShowCheckpointLogo()
    {
        Checkpointlogo.SetActive(true);
        yield return new WaitForSeconds(3.0f); // set the hide amount here
        Checkpointlogo.SetActive(false);// show for 3seconds


    }





}
