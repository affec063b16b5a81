/*
 * When a Player-tagged collider enters this trigger, asks StartFinishLine's LicenceTestGameManager
 * to check the test tracks, then activates Cam.
 */
using UnityEngine;
namespace RacingGameKit.UI
{
	public class txtspeedzero : MonoBehaviour {
		public GameObject Cam;
		public GameObject StartFinishLine;
		// Use this for initialization
		void Start () {

		}

		void OnTriggerEnter(Collider other)
		{
			if (other.tag == "Player") {
				StartFinishLine.GetComponent<LicenceTestGameManager>().CheckTestTracks();		
					// Runs after the check, so if the component lookup throws, Cam stays inactive.
					Cam.SetActive (true);
			}
		}
	}

}
