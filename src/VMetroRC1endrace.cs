/*
 * Ends a race on one of five tracks once the lap component reports that the player has finished.
 * Start loads five per-track flags from PlayerPrefs. Each frame, Update picks the first flag equal
 * to 1 and calls the matching CheckVmrace method. That method waits for LapScript.hasFinished,
 * then uses finishedRacePosition to stop the lap timer, show the end camera and one placing
 * object, turn on the car trigger, record achievement counts and call disableobjs. disableobjs
 * hides the listed objects and disables the VMetroRC1endrace component on StartFinishLine, which
 * ends the per-frame checks when that component is this one.
 */
using UnityEngine;
using UnityEngine.UI;
using RacingGameKit;

public class VMetroRC1endrace : MonoBehaviour
{

    /// <summary>
    /// Read every frame. hasFinished gates all end-of-race work, and finishedRacePosition, counted
    /// from 0, picks which placing block runs.
    /// </summary>
    public RPS_Lap LapScript;
    /// <summary>
    /// Activated only for position 0 and never deactivated in this class.
    /// </summary>
    public GameObject Fireworks;
    /// <summary>
    /// Placing objects selected by finishedRacePosition, with first for 0 through seventh for 6.
    /// Only one is activated per finish, and none of them is deactivated here.
    /// </summary>
    public GameObject first;
    public GameObject second;
    public GameObject third;
    public GameObject fourth;
    public GameObject fith;
    public GameObject sixth;
    public GameObject seventh;
    public GameObject TrackUi;
    /// <summary>
    /// Turned on for every handled position, alongside the end camera.
    /// </summary>
    public GameObject DisableCarTrigger;
    /// <summary>
    /// Activated on every handled finish position, so it is on whenever any placing object is.
    /// </summary>
    public GameObject EndRaceCamera;
    /// <summary>
    /// Every entry must be assigned, because disableobjs calls SetActive on each one. A null entry
    /// throws there and stops the loop before the remaining entries.
    /// </summary>
    public GameObject[] stufftodisable;
    /// <summary>
    /// Must hold a VMetroRC1endrace component, because disablescrpt turns that component off.
    /// </summary>
    public GameObject StartFinishLine;
    /// <summary>
    /// Track selection flags. They are public and so appear in the Inspector, but Start overwrites
    /// them from PlayerPrefs keys of the same name, so Inspector values have no effect at runtime.
    /// </summary>
    public int VMRaceTrack1;
    public int VMRaceTrack2;
    public int VMRaceTrack3;
    public int VMRaceTrack4;
    public int VMRaceTrack5;
    /// <summary>
    /// Must carry an AchievmentDataBaseVmetroRaces component. Each handled finish fetches it with
    /// GetComponent and makes two calls on it.
    /// </summary>
    public GameObject AchievmentsTracker;

    /// <summary>
    /// Reads the flags once. PlayerPrefs.GetInt returns 0 for a missing key, so when no key has
    /// been saved no flag is 1 and Update does nothing. Changes to these keys later in the scene
    /// are not seen.
    /// </summary>
    void Start()
    {
        VMRaceTrack1 = PlayerPrefs.GetInt("VMRaceTrack1");
        VMRaceTrack2 = PlayerPrefs.GetInt("VMRaceTrack2");
        VMRaceTrack3 = PlayerPrefs.GetInt("VMRaceTrack3");
        VMRaceTrack4 = PlayerPrefs.GetInt("VMRaceTrack4");
        VMRaceTrack5 = PlayerPrefs.GetInt("VMRaceTrack5");
    }

    // Update is called once per frame
    void Update()
    {

        // The else-if chain checks only one track even if several flags are 1, and the
        // lowest-numbered track wins. For example, VMRaceTrack2 = 1 and VMRaceTrack4 = 1 runs only
        // CheckVmrace2. A flag must equal exactly 1, so a stored 2 is ignored.
        if (VMRaceTrack1 == 1)
        {
            CheckVmrace1();


        }
        else if (VMRaceTrack2 == 1)
        {

            CheckVmrace2();
        }
        else if (VMRaceTrack3 == 1)
        {

            CheckVmrace3();
        }
        else if (VMRaceTrack4 == 1)
        {

            CheckVmrace4();
        }
        else if (VMRaceTrack5 == 1)
        {
            CheckVmrace5();
        }
    }



    /// <summary>
    /// Called each frame while this component is enabled. Until hasFinished is true it does
    /// nothing. After that, each position from 0 to 6 runs one block, and any other position
    /// activates nothing. The seven if statements are independent, but finishedRacePosition holds
    /// one value, so at most one matches per call.
    /// </summary>
    public void CheckVmrace1()
    {

        // Nothing happens before the lap component marks the finish, and this check repeats every
        // frame until then.
        if (LapScript.hasFinished == true)// end of race
        {


            // Position 0 is the only block that also turns on Fireworks and that feeds
            // totallrcwins.
            if (LapScript.finishedRacePosition == 0)
            {
                // Looks up the scene object named TrackUi by name rather than through the TrackUi
                // field. GameObject.Find skips inactive objects, so that object must be active and
                // carry VMetroRaceLapTimer. A miss returns null, which throws here before any
                // later step runs.
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                Fireworks.SetActive(true);
                first.SetActive(true);
                DisableCarTrigger.SetActive(true);
                // Runs before the achievement calls. Disabling a component does not stop the
                // method already running, so both recording calls below still happen for this
                // finish. They happen only once when StartFinishLine holds this component, since
                // Update then stops.
                disableobjs();
                // Records the place for this track, then passes 1 to the matching totallrc method.
                // The blocks for positions 1 to 6 follow the same pattern with their own pair of
                // methods.
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().raceone1st();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrcwins(1);

            }


            // Each remaining block mirrors the position 0 block without Fireworks. Position 1
            // shows second, 2 third, 3 fourth, 4 fith, 5 sixth and 6 seventh.
            if (LapScript.finishedRacePosition == 1)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                second.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().raceone2nd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc2nd(1);

            }


            if (LapScript.finishedRacePosition == 2)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                third.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().raceone3rd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc3rd(1);

            }


            if (LapScript.finishedRacePosition == 3)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fourth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().raceone4th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc4th(1);

            }


            if (LapScript.finishedRacePosition == 4)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fith.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().raceone5th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc5th(1);

            }


            if (LapScript.finishedRacePosition == 5)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                sixth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().raceone6th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc6th(1);

            }


            if (LapScript.finishedRacePosition == 6)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                seventh.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().raceone7th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc7th(1);

            }

        }

    }






    /// <summary>
    /// Same flow as CheckVmrace1, using the racetwo achievement methods. It calls the same totallrc
    /// methods as every other track.
    /// </summary>
    public void CheckVmrace2()
    {

        if (LapScript.hasFinished == true)// end of race
        {


            if (LapScript.finishedRacePosition == 0)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                // Fireworks appear only for position 0, here as on every track.
                Fireworks.SetActive(true);
                first.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racetwo1st();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrcwins(1);

            }


            if (LapScript.finishedRacePosition == 1)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                second.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racetwo2nd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc2nd(1);

            }


            if (LapScript.finishedRacePosition == 2)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                third.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racetwo3rd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc3rd(1);

            }


            if (LapScript.finishedRacePosition == 3)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fourth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racetwo4th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc4th(1);

            }


            if (LapScript.finishedRacePosition == 4)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fith.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racetwo5th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc5th(1);

            }


            if (LapScript.finishedRacePosition == 5)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                sixth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racetwo6th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc6th(1);

            }


            if (LapScript.finishedRacePosition == 6)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                seventh.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racetwo7th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc7th(1);

            }

        }

    }




    /// <summary>
    /// Track 3 version, where only the racethree achievement methods differ from CheckVmrace1.
    /// </summary>
    public void CheckVmrace3()
    {

        if (LapScript.hasFinished == true)// end of race
        {


            if (LapScript.finishedRacePosition == 0)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                Fireworks.SetActive(true);
                first.SetActive(true);
                DisableCarTrigger.SetActive(true);
                // Runs after the camera and placing object are activated. If either of them is
                // also listed in stufftodisable, this call deactivates it again.
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racethree1st();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrcwins(1);

            }


            if (LapScript.finishedRacePosition == 1)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                second.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racethree2nd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc2nd(1);

            }


            if (LapScript.finishedRacePosition == 2)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                third.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racethree3rd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc3rd(1);

            }


            if (LapScript.finishedRacePosition == 3)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fourth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racethree4th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc4th(1);

            }


            if (LapScript.finishedRacePosition == 4)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fith.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racethree5th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc5th(1);

            }


            if (LapScript.finishedRacePosition == 5)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                sixth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racethree6th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc6th(1);

            }


            if (LapScript.finishedRacePosition == 6)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                seventh.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racethree7th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc7th(1);

            }

        }

    }



    /// <summary>
    /// Track 4 version, calling the racefour achievement methods.
    /// </summary>
    public void CheckVmrace4()
    {

        if (LapScript.hasFinished == true)// end of race
        {


            if (LapScript.finishedRacePosition == 0)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                Fireworks.SetActive(true);
                first.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefour1st();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrcwins(1);

            }


            if (LapScript.finishedRacePosition == 1)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                second.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefour2nd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc2nd(1);

            }


            if (LapScript.finishedRacePosition == 2)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                third.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefour3rd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc3rd(1);

            }


            if (LapScript.finishedRacePosition == 3)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fourth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefour4th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc4th(1);

            }


            if (LapScript.finishedRacePosition == 4)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fith.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefour5th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc5th(1);

            }


            if (LapScript.finishedRacePosition == 5)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                sixth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefour6th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc6th(1);

            }


            if (LapScript.finishedRacePosition == 6)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                seventh.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefour7th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc7th(1);

            }

        }

    }





    /// <summary>
    /// Track 5 version, calling the racefive achievement methods. It is reached only when flags 1
    /// through 4 are all not 1.
    /// </summary>
    public void CheckVmrace5()
    {

        if (LapScript.hasFinished == true)// end of race
        {


            if (LapScript.finishedRacePosition == 0)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                Fireworks.SetActive(true);
                first.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefive1st();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrcwins(1);

            }


            if (LapScript.finishedRacePosition == 1)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                second.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefive2nd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc2nd(1);

            }


            if (LapScript.finishedRacePosition == 2)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                third.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefive3rd();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc3rd(1);

            }


            if (LapScript.finishedRacePosition == 3)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fourth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefive4th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc4th(1);

            }


            if (LapScript.finishedRacePosition == 4)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                fith.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefive5th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc5th(1);

            }


            if (LapScript.finishedRacePosition == 5)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                sixth.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefive6th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc6th(1);

            }


            // Position 6 is the last one handled. Positions of 7 or more activate nothing and
            // never reach disableobjs, so this component stays enabled.
            if (LapScript.finishedRacePosition == 6)
            {
                GameObject.Find("TrackUi").GetComponent<VMetroRaceLapTimer>().enabled = false;

                EndRaceCamera.SetActive(true);
                seventh.SetActive(true);
                DisableCarTrigger.SetActive(true);
                disableobjs();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().racefive7th();
                AchievmentsTracker.GetComponent<AchievmentDataBaseVmetroRaces>().totallrc7th(1);

            }

        }

    }




















    /// <summary>
    /// Disables the VMetroRC1endrace component on StartFinishLine, which may or may not be this
    /// instance. A disabled MonoBehaviour stops receiving Update, which ends the CheckVmrace calls
    /// when it is this one. Throws if StartFinishLine is unassigned or lacks the component.
    /// </summary>
    public void disablescrpt()
    {

        StartFinishLine.GetComponent<VMetroRC1endrace>().enabled = false;

    }


    /// <summary>
    /// Deactivates each listed object and calls disablescrpt inside the same loop, once per entry.
    /// Repeat calls just set enabled to false again. With an empty stufftodisable the loop body
    /// never runs, so disablescrpt is not called and the component stays enabled.
    /// </summary>
    public void disableobjs()
    {

        foreach (GameObject t in stufftodisable)// disable each object
        {
            // SetActive(false) also hides every child of the object.
            t.SetActive(false);

            disablescrpt();

        }
    }










}
