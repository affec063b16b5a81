/*
 * Drives the main menu: showlevels and hidelevels swap the main and level canvases, and lvl1 to
 * lvl4 switch to the loading canvas, ask AdsManager for an interstitial and start a coroutine that
 * blinks a loading text before loading level1 to level4. lvl5 loads NewPaintGarage at once, with
 * no ad or loading screen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using AppAdvisory.Ads;

public class MainMenuLevelselect : MonoBehaviour {

	public GameObject maincanvas;
	public GameObject levelcanvas;
	public GameObject loadingcanvas;
	private GameObject loadingText;

    public MainMenuLevelselect()
    {
    }

    // Use this for initialization
    void Start () {
	
	}

	public void lvl1 () {
		// Hiding levelcanvas first keeps its buttons from starting a second load coroutine while
		// this one runs.
		levelcanvas.SetActive (false);
		loadingcanvas.SetActive (true);
		// Loading waits only on the coroutine's timer; nothing here waits for the ad to close.
		AdsManager.instance.ShowInterstitial ();
		StartCoroutine (BlinkTextlvl1 ());

	}



	public void lvl2 () {
		levelcanvas.SetActive (false);
		loadingcanvas.SetActive (true);
		AdsManager.instance.ShowInterstitial ();
		StartCoroutine (BlinkTextlvl2 ());

	}

	public void lvl3 () {
		levelcanvas.SetActive (false);
		loadingcanvas.SetActive (true);
		AdsManager.instance.ShowInterstitial ();
		StartCoroutine (BlinkTextlvl3 ());

	}

	public void lvl4 () {
		levelcanvas.SetActive (false);
		loadingcanvas.SetActive (true);
		AdsManager.instance.ShowInterstitial ();
		StartCoroutine (BlinkTextlvl4 ());

	}

	public void lvl5 () {
		Application.LoadLevel ("NewPaintGarage");
	}



	/// <summary>
	/// showlevels and hidelevels set the same two canvases to opposite states, so each undoes the
	/// other.
	/// </summary>
	public void showlevels() {
		levelcanvas.SetActive (true);
		maincanvas.SetActive (false);

	}

	public void hidelevels () {
		maincanvas.SetActive (true);
		levelcanvas.SetActive (false);
	}

  
	/// <summary>
	/// Seven one-second waits with the text turned off, on, off, on, off, on between them: level1
	/// loads 7 seconds after lvl1, with the text shown at the end.
	/// </summary>
	public IEnumerator BlinkTextlvl1()
	{
		
		yield return new WaitForSeconds(1f);
		// GameObject.Find returns only active objects and is called at each step, so an object
		// named loadingText must stay active for the whole 7 seconds or the lookup gives null.
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);


		Application.LoadLevel ("level1");
	}

	/// <summary>
	/// Same seven-second blink as BlinkTextlvl1, ending in level2; the four coroutines differ only
	/// in the scene name.
	/// </summary>
	public IEnumerator BlinkTextlvl2()
	{

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);


		Application.LoadLevel ("level2");
	}



	public IEnumerator BlinkTextlvl3()
	{

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);




		Application.LoadLevel ("level3");

	}

	public IEnumerator BlinkTextlvl4()
	{

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
		yield return new WaitForSeconds(1f);

		Application.LoadLevel ("level4");
	}
}
