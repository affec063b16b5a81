using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace RacingGameKit.TouchDrivePro
{
	// TouchAnywarePanel extends TouchItemBase and is used to allow users to steer and throttle anywhere
	// on the touch device. This class serves as a kind of wrapper for a 'real' touch item (wheel, button, etc)
	// and can usually be ignored by the designer as the wrapper is assigned within the inspector. 
	[AddComponentMenu("Racing Game Kit/Touch Drive Pro/Touch Anywhere Panel")]
	[RequireComponent(typeof(UnityEngine.UI.Image))]
	[RequireComponent(typeof(EventTrigger))]
	public class TouchAnywherePanel : TouchItemBase, IDragHandler
	{
		// The actual touch wheel, button, etc.
		public TouchItemBase TargetControl;

		// Use this for initialization
		protected override void Start ()
		{
			// Base start-up runs before the target is linked.
			base.Start();

			// Assign this panel's RecttTransform to the target control...
			if(TargetControl != null)
			{
				// Gives the target this panel's RectTransform. Without a TargetControl the
				// handlers below cannot run, because they use it with no null check.
				TargetControl.m_TouchAnywhereRect = transform as RectTransform;
			}
		}

		// Called when the player initially touches the device.
		public override void OnPointerDown (BaseEventData eventData)
		{
			// A draggable TouchWheel receives the call through its own type. Every other target,
			// including a non-draggable wheel, receives it through TouchItemBase.
			PointerEventData pointerEvent = eventData as PointerEventData;

			// If the target control is a wheel...
			if(TargetControl.GetComponent<TouchWheel>() != null && TargetControl.IsDraggable)
				TargetControl.GetComponent<TouchWheel>().OnPointerDown(pointerEvent);

			// If it's a button or trigger...
			else
				TargetControl.OnPointerDown(pointerEvent);

			// make the target control the selected game object...
			EventSystem.current.SetSelectedGameObject(TargetControl.gameObject);
		}

		// Called after the player stops touching the device.
		public override void OnPointerUp (BaseEventData eventData)
		{
			// The target handles the release before selection returns to this panel.
			PointerEventData pointerEvent = eventData as PointerEventData;

			// If the target control is a wheel...
			if(TargetControl.GetComponent<TouchWheel>() != null  && TargetControl.IsDraggable)
				TargetControl.GetComponent<TouchWheel>().OnPointerUp(pointerEvent);

			// If it's a button or trigger...
			else
				TargetControl.OnPointerUp(pointerEvent);

			// make this the selected game object...
			EventSystem.current.SetSelectedGameObject(gameObject);
		}

		// Called directly after OnPointerDown and before OnPointerUp (unless the player dragged away
		// and then let go off-screen). Typically used to determine the 'stick' in a touchstick.
		public void OnDrag(PointerEventData eventData)
		{
			// If the target control is a wheel...
			if(TargetControl.GetComponent<TouchWheel>() != null  && TargetControl.IsDraggable)
				TargetControl.GetComponent<TouchWheel>().OnDrag(eventData);

			// If it's a button or trigger...
			else
				TargetControl.OnDrag(eventData);
		}

		// Called if the player has pressed the area touched by the target control. 
		public override void OnButtonPressed ()
		{
			// Tell the target control the player has pressed the button...
			TargetControl.OnButtonPressed();

			// Make sure we haven't touched outside of the target controls max size...
			TargetControl.ClampToWindow();
		}

		// Called if the player has stopped pressing the area touched by the target control. 
		public override void OnButtonReleased ()
		{
			// Tell the target control the player has stopped pressing the button...
			TargetControl.OnButtonReleased();

			// make this the selected game object...
			EventSystem.current.SetSelectedGameObject(gameObject);
		}
	}
}
