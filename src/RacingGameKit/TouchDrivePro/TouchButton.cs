using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace RacingGameKit.TouchDrivePro
{
	// TouchButton is a general-purpose button class that keeps a record of whether the area assigned to the
	// button has been pressed or not... Just handles that and doesn't really support anything else. 
	[RequireComponent(typeof(Image))]
	[RequireComponent(typeof(EventTrigger))]
	[ExecuteInEditMode]
	[System.Serializable]
	[AddComponentMenu("Racing Game Kit/Touch Drive Pro/Touch Button")]
	public class TouchButton : TouchItemBase
	{
		// Use this for initialization
		protected override void Start ()
		{
			// Nothing is added to the base start-up. ExecuteInEditMode makes this run in the
			// editor too.
			base.Start();
		}
	}
}
