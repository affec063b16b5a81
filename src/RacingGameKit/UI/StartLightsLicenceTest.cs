/*
 * Runs a start-light countdown for a licence test, holding back the test manager, car control and
 * listed objects until the green light. Start disables LicenceTestGameManager on StartFinishLine
 * and starts the countdown coroutine, which enables them all 4 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

namespace RacingGameKit.UI
{

	public class StartLightsLicenceTest : MonoBehaviour {

		public GameObject Red;
		public GameObject Green;
		public GameObject yellow1;
		public GameObject yellow2;
		public GameObject yellow3;
		public GameObject getready;
		public GameObject set;
		public GameObject PlayerCar;
		public GameObject MainCamera;
		public GameObject StartFinishLine;
		public GameObject HangarWanderer;
		public GameObject[] stufftodisable;

        public StartLightsLicenceTest()
        {
        }

        // Use this for initialization
        void Start () {
			StartFinishLine.GetComponent<LicenceTestGameManager> ().enabled = false;
			StartCoroutine (start ());
		}
		
		/// <summary>
		/// Runs the same countdown again; nothing resets the lights first, so any still active stay
		/// on until the steps that hide them.
		/// </summary>
		public void startlaps() {
			
			StartCoroutine (start ());
			
		}
		
		/// <summary>
		/// Timing: yellow lights at 1, 2 and 3 seconds, green at 4 seconds when driving is enabled,
		/// and green and red both hidden at 7 seconds.
		/// </summary>
		IEnumerator start() {
			
			yield return new WaitForSeconds (1f);
			
			yellow1.SetActive (true);
			getready.SetActive (false);
			set.SetActive (true);
			
			yield return new WaitForSeconds (1f);
			
			yellow2.SetActive (true);
			getready.SetActive (false);
			set.SetActive (true);
			
			yield return new WaitForSeconds (1f);
			
			yellow3.SetActive (true);
			
			yield return new WaitForSeconds (1f);
			
			set.SetActive (false);
			Green.SetActive (true);
			yellow1.SetActive (false);
			yellow2.SetActive (false);
			yellow3.SetActive (false);
			
			StartFinishLine.GetComponent<LicenceTestGameManager> ().enabled = true;
			enableCarstoDrive ();
			enableobjs ();
			
			Debug.Log ("go! go! go!");
			
			yield return new WaitForSeconds (3f);
			
			Green.SetActive (false);
			
			Red.SetActive (false);
			
			
			
		}
		
		public void enableobjs () {
			
			
			// Every entry in stufftodisable is activated, so none may be left unassigned.
			foreach (GameObject stuff in stufftodisable) {
				
				stuff.SetActive (true);
				
			}
			
		}
		
		
		public void enableCarstoDrive () {
			
			PlayerCar.GetComponent<EVP.VehicleController> ().enabled = true;
			PlayerCar.GetComponent<EVP.VehicleAudio> ().enabled = true;
			MainCamera.SetActive (true);
			HangarWanderer.SetActive (false);
		}
	}
}
