/*
 * Shows the info text for one of six licence tests at a time: each showTest method enables that
 * test's Text and disables the other five, so whichever was shown before is hidden. backtomenu
 * leaves the screen by loading the scene named mainmenu.
 */
using UnityEngine;
using UnityEngine.UI;


public class LicenceTestInfo : MonoBehaviour {

	public Text Test1Infotext;
	public Text Test2Infotext;
	public Text Test3Infotext;
	public Text Test4Infotext;
	public Text Test5Infotext;
	public Text Test6Infotext;

    public LicenceTestInfo()
    {
    }

    // Use this for initialization
    void Start () {
	
	}


	public void showTest1info () {

		// GetComponent<Text>() looks up the Text on the same object as the assigned field, so
		// disabling it hides the text while the object stays active.
		Test1Infotext.GetComponent<Text> ().enabled = true;
		Test2Infotext.GetComponent<Text> ().enabled = false;
		Test3Infotext.GetComponent<Text> ().enabled = false;
		Test4Infotext.GetComponent<Text> ().enabled = false;
		Test5Infotext.GetComponent<Text> ().enabled = false;
		// All six fields must be assigned, as each method touches every one of them.
		Test6Infotext.GetComponent<Text> ().enabled = false;

	}

		public void showTest2Info () {
		
		Test1Infotext.GetComponent<Text> ().enabled = false;
		Test2Infotext.GetComponent<Text> ().enabled = true;
		Test3Infotext.GetComponent<Text> ().enabled = false;
		Test4Infotext.GetComponent<Text> ().enabled = false;
		Test5Infotext.GetComponent<Text> ().enabled = false;
		Test6Infotext.GetComponent<Text> ().enabled = false;
		
	}

		public void showTest3Info () {
		
		Test1Infotext.GetComponent<Text> ().enabled = false;
		Test2Infotext.GetComponent<Text> ().enabled = false;
		Test3Infotext.GetComponent<Text> ().enabled = true;
		Test4Infotext.GetComponent<Text> ().enabled = false;
		Test5Infotext.GetComponent<Text> ().enabled = false;
		Test6Infotext.GetComponent<Text> ().enabled = false;
		
	}

		public void showTest4Info () {
		
		Test1Infotext.GetComponent<Text> ().enabled = false;
		Test2Infotext.GetComponent<Text> ().enabled = false;
		Test3Infotext.GetComponent<Text> ().enabled = false;
		Test4Infotext.GetComponent<Text> ().enabled = true;
		Test5Infotext.GetComponent<Text> ().enabled = false;
		Test6Infotext.GetComponent<Text> ().enabled = false;
		
	}

    public void showTest5Info()
    {
        Test1Infotext.GetComponent<Text>().enabled = false;
        Test2Infotext.GetComponent<Text>().enabled = false;
        Test3Infotext.GetComponent<Text>().enabled = false;
        Test4Infotext.GetComponent<Text>().enabled = false;
        Test5Infotext.GetComponent<Text>().enabled = true;
        Test6Infotext.GetComponent<Text>().enabled = false;
    }

    /// <summary>
    /// Because every method sets all six, calling one twice or in any order still leaves exactly
    /// one text enabled.
    /// </summary>
    public void showTest6Info()
    {
        Test1Infotext.GetComponent<Text>().enabled = false;
        Test2Infotext.GetComponent<Text>().enabled = false;
        Test3Infotext.GetComponent<Text>().enabled = false;
        Test4Infotext.GetComponent<Text>().enabled = false;
        Test5Infotext.GetComponent<Text>().enabled = false;
        Test6Infotext.GetComponent<Text>().enabled = true;
    }
    public void backtomenu()
    {
        // Application.LoadLevel loads by scene name, so a scene named mainmenu must be in the
        // build settings.
        Application.LoadLevel("mainmenu");
    }
}
