/*
 * Shows the car chosen in PlayerPrefs under carselect and hides track selection: Backtocar
 * activates only the car whose number matches and deactivates the other five.
 */
using UnityEngine;

public class BackToCars : MonoBehaviour {
	public GameObject Car1;
	public GameObject Car2;
	public GameObject Car3;
	public GameObject Car4;
    public GameObject Car5;
    public GameObject Car6;
	public GameObject TrackSelect;

	public int carselect;

    public BackToCars()
    {
    }

    // Use this for initialization
    void Start () {
		carselect = PlayerPrefs.GetInt ("carselect");
	}
	
	// Update is called once per frame
	void Update () {
		// Reading the key every frame lets a choice saved by another script take effect before the
		// next Backtocar call.
		carselect = PlayerPrefs.GetInt ("carselect");
	}

	/// <summary>
	/// Values outside 1 to 6, including the 0 GetInt gives when the key was never saved, match no
	/// branch, so nothing changes, TrackSelect included.
	/// </summary>
	public void Backtocar () {
		// Each branch sets all seven objects, so the result does not depend on which car was shown
		// before.
		if (carselect == 1)
		{
			Car1.SetActive (true);
			Car2.SetActive (false);
			Car3.SetActive (false);
			Car4.SetActive (false);
		    Car5.SetActive (false);
		    Car6.SetActive (false);
		    TrackSelect.SetActive (false);
			
		}
		
		if (carselect == 2)
		{
			Car1.SetActive (false);
			Car2.SetActive (true);
			Car3.SetActive (false);
			Car4.SetActive (false);
		    Car5.SetActive (false);
		    Car6.SetActive (false);
		    TrackSelect.SetActive (false);
		}
		
		if (carselect == 3)
		{
			Car1.SetActive (false);
			Car2.SetActive (false);
			Car3.SetActive (true);
			Car4.SetActive (false);
		    Car5.SetActive (false);
		    Car6.SetActive (false);
		    TrackSelect.SetActive (false);
		}

		if (carselect == 4)
		{
			Car1.SetActive (false);
			Car2.SetActive (false);
			Car3.SetActive (false);
			Car4.SetActive (true);
		    Car5.SetActive (false);
		    Car6.SetActive (false);
		    TrackSelect.SetActive (false);
		}


        if (carselect == 5)
        {
            Car1.SetActive(false);
            Car2.SetActive(false);
            Car3.SetActive(false);
            Car4.SetActive(false);
		    Car5.SetActive(true);
		    Car6.SetActive(false);
		    TrackSelect.SetActive(false);
        }

		      if (carselect == 6)
        {
            Car1.SetActive(false);
            Car2.SetActive(false);
            Car3.SetActive(false);
            Car4.SetActive(false);
            Car5.SetActive(false);
            Car6.SetActive(true);
            TrackSelect.SetActive(false);
        }
		
	}
}
