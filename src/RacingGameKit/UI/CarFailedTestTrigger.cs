/*
 * Fails the licence test when a collider tagged trackhit enters this trigger, via CarFailed on
 * StartFinishLine's LicenceTestGameManager.
 */
using UnityEngine;
namespace RacingGameKit.UI
{
	public class CarFailedTestTrigger : MonoBehaviour {
		public GameObject StartFinishLine;
		// Use this for initialization
		void Start () {

		}
			
		void OnTriggerEnter(Collider other)
		{
			if (other.tag == "trackhit") {
				StartFinishLine.GetComponent<LicenceTestGameManager>().CarFailed();
				
			}
		}
	}
}
