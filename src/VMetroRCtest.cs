/*
 * Single-track end-of-race handler that also saves first-place flags to PlayerPrefs. Start loads
 * three flags. Update waits for LapScript.hasFinished and, for positions 0 to 4, stops the lap
 * timer, shows the end camera and a placing object, and calls disableobjs. disableobjs hides the
 * listed objects, plays Endracepanel1 on TrackUi and disables the VMetroRC1endrace component on
 * StartFinishLine.
 */
using UnityEngine;
using UnityEngine.UI;
using RacingGameKit;

public class VMetroRCtest : MonoBehaviour
{


    public RPS_Lap LapScript;
    public GameObject Fireworks;
    public GameObject first;


    public GameObject second;

    public GameObject third;

    public GameObject fourth;

    public GameObject fith;

    public GameObject TrackUi;

    public GameObject DisableCarTrigger;
    public GameObject EndRaceCamera;
    public GameObject[] stufftodisable;
    public GameObject StartFinishLine;

    public int VmetroRc1; // wins race 1

    public int VmetroAllGold;

    public int WinfirstRace;



    void Start()
    {

        VmetroRc1 = PlayerPrefs.GetInt("VmetroRc1");
        VmetroAllGold = PlayerPrefs.GetInt("VmetroAllGold");
        WinfirstRace = PlayerPrefs.GetInt("WinfirstRace");


    }




    void Update()
    {

        if (LapScript.hasFinished == true)// end of race
        {


            if (LapScript.finishedRacePosition == 0)
            {
                // Stores 1 whatever the previous value was.
                VmetroRc1 = 1;// win race 1
                PlayerPrefs.SetInt("VmetroRc1", VmetroRc1);

                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                Fireworks.SetActive(true);
                first.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();



            }
            if (LapScript.finishedRacePosition == 0)
            {
                // Writes 1 only when the stored value is 1 or less, so 0 becomes 1 and 3 stays 3.
                if (VmetroAllGold <= 1)
                {

                    VmetroAllGold = 1;
                    PlayerPrefs.SetInt("VmetroAllGold", VmetroAllGold);
                }

                if (LapScript.finishedRacePosition == 0)// win race achievment
                {
                    // Only a stored 0 is raised to 1 and saved. A stored 1 just logs, and any
                    // other value does nothing.
                    if (WinfirstRace == 0)
                    {

                        WinfirstRace = 1;
                        PlayerPrefs.SetInt("WinfirstRace", WinfirstRace);
                        Debug.Log("player wins first race achievment");

                    }

                    else if (WinfirstRace == 1)
                    {

                        Debug.Log("first race win achievment was unlocked in another race");
                    }

                }

            }



            if (LapScript.finishedRacePosition == 1)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                second.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();

            }


            if (LapScript.finishedRacePosition == 2)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                third.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();

            }


            if (LapScript.finishedRacePosition == 3)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fourth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();

            }


            // Positions above 4 activate nothing here.
            if (LapScript.finishedRacePosition == 4)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fith.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();

            }
        }

    }





    /// <summary>
    /// Disables the VMetroRC1endrace component on StartFinishLine, not this VMetroRCtest component.
    /// Throws if StartFinishLine lacks that component.
    /// </summary>
    public void disablescrpt()
    {

        StartFinishLine.GetComponent<VMetroRC1endrace>().enabled = false;

    }

    public void disableobjs()
    {

        foreach (GameObject t in stufftodisable)// disable each object
        {
            t.SetActive(false);

            // Called once per entry, so an empty array skips both the animation and disablescrpt.
            // TrackUi must carry an Animation component with a clip named Endracepanel1.
            TrackUi.GetComponent<Animation>().Play("Endracepanel1");


            disablescrpt();

        }
    }


}
