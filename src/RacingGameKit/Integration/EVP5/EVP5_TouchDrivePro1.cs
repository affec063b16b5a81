/*
 * Maps the touch drive manager's touch items and the device tilt to throttle, brake, steering and
 * handbrake inputs on an EVP VehicleController on the same GameObject, and drives no light or
 * effect objects. Start looks up the manager and the controller once. Update reads the manager's
 * options, derives pedal values, turns a held brake near standstill into reverse throttle, chooses
 * a single steering source and writes the results to the controller. It returns at once until a
 * manager implementing iTDM has been found.
 */
using UnityEngine;

using EVP;

using RacingGameKit.TouchDrivePro;

// Integrates Edy's Vehicle Physics 5 with Racing Game Kit's touch drive input module.
namespace RacingGameKit.Integration.EVP5
{
	[AddComponentMenu("Racing Game Kit/Integrations/Edy's VP5/EVP5-Player Controller for TouchDrive")]
	public class EVP5_TouchDrivePro1 : MonoBehaviour
	{
		public GameObject RGKMobileControls;
		
		public iTDM touchDriveManager;
		
		public bool AutoThrottle = false;
		public bool InvertAxis = false;
		public bool UseXAxis = false;
		public bool UseAccSteer = false;
		public bool UseButtonSteer = false;
		public bool UseCurve = false;
		
		bool m_IsProTouchDrive = false;
		
		public bool UseTouchSteer = true;
		public float AccSteerTreshhold = 0.025f;
		public float SteeringSensitivity = 1.0f;
		public AnimationCurve SteeringCurve = new AnimationCurve (new Keyframe(0,0), new Keyframe(1,1));
		
		private VehicleController m_EVP5Controller;
		/// <summary>
		/// m_throttle and m_brake go to the controller as 0 to 1, or throttle -1 for reverse; the
		/// two Input fields keep the pedal state, with a held brake stored as -1.
		/// </summary>
		public float m_throttle;
		public float m_throttleInput;
		public float m_brake;
		public float m_brakeInput;
		public float m_handbrake;
		public float m_steer;
		
		// Initialize our variables and reposition touch buttons
		public void Start()
		{
			// A manager assigned in the inspector is kept; otherwise the Pro manager name is tried
			// before the Free one.
			if(RGKMobileControls == null)
				RGKMobileControls = GameObject.Find("_TouchDriveProManager");
			
			// This else belongs to the if above, so m_IsProTouchDrive becomes true only when the
			// Pro lookup succeeded.
			if(RGKMobileControls == null)
				RGKMobileControls = GameObject.Find("_TouchDriveFreeManager");
			
			else
				m_IsProTouchDrive = true;
			
			if(RGKMobileControls == null)
				Debug.LogWarning ("TOUCHDRIVE WARNING : TouchDrive Manager Not Found!");
			else
				touchDriveManager = RGKMobileControls.GetComponent(typeof(iTDM)) as iTDM;
			
			// Only a Pro manager missing iTDM is reported; in every failed case touchDriveManager
			// stays null and Update exits early.
			if(touchDriveManager == null && m_IsProTouchDrive)
				Debug.LogError ("TOUCHDRIVE ERROR : TouchDrive Pro Manager found but it doesn't implement iTDM interface. Please check documentation.");
			
			if(m_EVP5Controller == null)
				m_EVP5Controller = GetComponent<VehicleController>();
			
			// Lets a pedal and the wheel be touched at the same time.
			Input.multiTouchEnabled = true;
		}
		
		// Check controls and set variables based on button presses.
		public void Update()
		{
			// If no touch manager, escape
			if(touchDriveManager == null)
				return;
			
			// While enabled, the manager's options replace the inspector settings on every frame.
			if(touchDriveManager.EnableDrivingOptions)
			{
				AutoThrottle = touchDriveManager.EnableAutoThrottle;
				UseXAxis = touchDriveManager.UseXAxis;
				InvertAxis = touchDriveManager.InvertAxis;
				SteeringSensitivity = touchDriveManager.SteeringSensitivity;
				UseTouchSteer = touchDriveManager.EnableTouchWheelSteer;
				UseAccSteer = touchDriveManager.EnableTiltSteer;
			}
			
			bool isComplex = true;
			
			if(!AutoThrottle)
			{
				if(touchDriveManager.TouchItems[1] != null && touchDriveManager.TouchItems[1].IsPressed)
				{
					m_throttleInput = 1.0f;
					m_brakeInput = 0.0f;
				}
				else
				{
					m_throttleInput = 0.0f;
				}
				
				// Checked after throttle, so pressing both buttons results in braking only.
				if(touchDriveManager.TouchItems[2] != null && touchDriveManager.TouchItems[2].IsPressed)
				{
					m_brakeInput = -1.0f;
					m_throttleInput = 0.0f;
				}
				else
				{
					m_brakeInput = 0.0f;
				}
			}
			
			else if(AutoThrottle)
			{
				// Holding brake here clears m_throttleInput, so the pedal brakes or reverses.
				if(touchDriveManager.TouchItems[2] != null && touchDriveManager.TouchItems[2].IsPressed)
				{
					m_brakeInput = -1.0f;
					m_throttleInput = 0.0f;
				}
				else
				{
					m_brakeInput = 0.0f;
					m_throttleInput = 1.0f;
				}
			}

			// Near standstill (speed under 0.1), a held brake becomes reverse: throttle -1 and
			// brake 0. Otherwise the brake input is negated into brake 1 and the throttle is
			// cleared.
			if(m_EVP5Controller != null && m_EVP5Controller.speed < 0.1 && m_brakeInput < 0.0f){
				// reverse gear!
				if(m_brakeInput < 0)
				{
					m_throttle = m_brakeInput;
					m_brake = 0.0f;
				}
				
				// forward brake...
				if(m_throttleInput > 0)
				{
					m_brake = m_throttleInput * -1.0f;
					m_throttle = 0.0f;
				}
			}else{
				
				if(m_throttleInput > 0)
				{
					m_throttle = m_throttleInput;
					m_brake = 0.0f;
				}
				
				// Runs after the throttle step, so a held brake wins over auto throttle's 1.
				if(m_brakeInput < 0)
				{
					m_brake = m_brakeInput * -1.0f;
					m_throttle = 0.0f;
				}
			}
			
			// Without this reset, the previous frame's outputs would stay once both pedals are let
			// go, since the steps above only write on non-zero input.
			if(m_throttleInput == 0 && m_brakeInput == 0)
			{
				m_throttle = 0.0f;
				m_brake = 0.0f;
			}
			
			// Steering
			if(touchDriveManager.TouchItems[0] != null && UseTouchSteer)
			{
				// Priority is touch wheel, then tilt, then the left button for -1, the right
				// button for +1, and otherwise 0.
				m_steer = touchDriveManager.TouchItems[0].CurrentFloat;
			}
			
			else if(UseAccSteer)
			{
				if(!UseCurve)
				{
					if(UseXAxis)
					{
						// Tilt under AccSteerTreshhold (0.025 by default) is a dead zone. Beyond
						// it, steer = clamp(tilt * sensitivity / 2): x 0.4 at sensitivity 2 gives
						// 0.4, and x 1.5 at sensitivity 2 gives 1.5, clamped to 1.
						if(Mathf.Abs(Input.acceleration.x) >= AccSteerTreshhold)
						{
							if(!InvertAxis)
								m_steer = Mathf.Clamp((Input.acceleration.x * SteeringSensitivity) / 2.0f, -1.0f, 1.0f);
							else
								m_steer = Mathf.Clamp((-Input.acceleration.x * SteeringSensitivity) / 2.0f, -1.0f, 1.0f);
						}
						
						else
						{
							m_steer = 0.0f;
						}
					}
					
					else
					{
						if(Mathf.Abs(Input.acceleration.y) >= AccSteerTreshhold)
						{
							if(!InvertAxis)
								m_steer = Mathf.Clamp((Input.acceleration.y * SteeringSensitivity)/2.0f, -1.0f, 1.0f) ;
							
							else
								m_steer = Mathf.Clamp((-Input.acceleration.y * SteeringSensitivity)/2.0f, -1.0f, 1.0f);
						}
						
						else
						{
							m_steer = 0.0f;
						}
					}
				}
				
				else
				{
					// Each branch keeps the curve on positive times and restores the sign.
					if(UseXAxis)
					{
						if(!InvertAxis)
						{
							if(Input.acceleration.x < 0)
							{
								// Curve mode skips the threshold and the sensitivity; a curve
								// keyed from 0 at 0 to 1 at 1 gives -0.3 for a tilt of -0.3.
								m_steer = -Mathf.Clamp(SteeringCurve.Evaluate(Mathf.Abs(Input.acceleration.x)),-1.0f, 1.0f);
							}
							
							else
								m_steer = Mathf.Clamp(SteeringCurve.Evaluate(Mathf.Abs(Input.acceleration.x)),-1.0f, 1.0f);
							
						}
						
						else
							m_steer = Mathf.Clamp(-Mathf.Sign(Input.acceleration.x) * SteeringCurve.Evaluate(Mathf.Abs(Input.acceleration.x)),-1.0f, 1.0f);
					}
					
					else
					{
						if(!InvertAxis)
							m_steer = Mathf.Clamp(Mathf.Sign(Input.acceleration.y) * SteeringCurve.Evaluate(Mathf.Abs(Input.acceleration.y)),-1.0f, 1.0f);
						
						else
							m_steer = Mathf.Clamp(-Mathf.Sign(Input.acceleration.y) * SteeringCurve.Evaluate(Mathf.Abs(Input.acceleration.y)),-1.0f, 1.0f);
					}
				}
			}
			
			else if(touchDriveManager.TouchItems[3] != null && touchDriveManager.TouchItems[3].IsPressed)
			{
				m_steer = -1.0f;
			}
			else if(touchDriveManager.TouchItems[4] != null && touchDriveManager.TouchItems[4].IsPressed)
			{
				m_steer = 1.0f;
			}
			else
			{
				m_steer = 0.0f;
			}
			
			// VEHICLE OPTIONS
			if(isComplex)
			{
				// Handbrake
				if(touchDriveManager.TouchItems[12] != null && touchDriveManager.TouchItems[12].IsPressed)
				{
					// isComplex is always true, so the handbrake follows TouchItems[12] every
					// frame.
					m_handbrake = 1.0f;
				}
				
				else
				{
					m_handbrake = 0.0f;
				}
				
				// Toggle lights
				if(touchDriveManager.TouchItems[9] != null && touchDriveManager.TouchItems[9].IsPressed)
				{
				}
				
				// Toggle Transmission
				if(touchDriveManager.TouchItems[11] != null &&touchDriveManager.TouchItems[11].IsPressed)
				{
				}
				
				// Shift Up
				if(touchDriveManager.TouchItems[5] != null && touchDriveManager.TouchItems[5].IsPressed)
				{
				}
				
				// Shift down
				if(touchDriveManager.TouchItems[6] != null && touchDriveManager.TouchItems[6].IsPressed)
				{
				}
			}
			
			// Camera
			if(touchDriveManager.TouchItems[7] != null && touchDriveManager.TouchItems[7].IsPressed)
			{
			}
			
			// Change Input
			if(touchDriveManager.TouchItems[8] != null && touchDriveManager.TouchItems[8].IsPressed)
			{
			}
			
			// Skipped when there is no controller; the public fields still show the computed
			// values.
			if(m_EVP5Controller != null)
			{
				m_EVP5Controller.throttleInput = m_throttle;
				m_EVP5Controller.brakeInput = m_brake;
				m_EVP5Controller.steerInput = m_steer;
				m_EVP5Controller.handbrakeInput = m_handbrake;
			}
		}
	}
}
