/*
 * Turns the touch drive manager's touch items and the device tilt into throttle, brake, steering
 * and handbrake values for an EVP VehicleController on the same GameObject, and switches brake,
 * tail, reverse and ground effect objects to match. Start finds the manager and the controller
 * once. Each frame, Update reads the manager's driving options and builds the pedal state. It then
 * turns a held brake near standstill into reverse throttle, picks one steering source and writes
 * all four values to the controller. Update returns at once until Start has found a manager that
 * implements iTDM.
 */
using UnityEngine;

using EVP;

using RacingGameKit.TouchDrivePro;

// Integrates Edy's Vehicle Physics 5 with Racing Game Kit's touch drive input module.
namespace RacingGameKit.Integration.EVP5
{
	[AddComponentMenu("Racing Game Kit/Integrations/Edy's VP5/EVP5-Player Controller for TouchDrive")]
	public class EVP5_TouchDrivePro : MonoBehaviour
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
		/// m_throttle and m_brake are the values sent to the controller; m_throttleInput and
		/// m_brakeInput hold the pedal state, with a held brake stored as -1.
		/// </summary>
		public float m_throttle;
		public float m_throttleInput;
		public float m_brake;
		public float m_brakeInput;
		public float m_handbrake;
		public float m_steer;

		public GameObject BrakeLights;
		public GameObject TailLights;
		public GameObject ReverseLights;
		
		// Initialize our variables and reposition touch buttons
		public void Start()
		{
			// A manager object assigned in the inspector is kept; otherwise the Pro manager is
			// looked up by name first.
			if(RGKMobileControls == null)
				RGKMobileControls = GameObject.Find("_TouchDriveProManager");
			
			// The else pairs with this if, so the flag is set only when the Pro lookup above found
			// an object; a Free manager leaves it false.
			if(RGKMobileControls == null)
				RGKMobileControls = GameObject.Find("_TouchDriveFreeManager");
			
			else
				m_IsProTouchDrive = true;

			
			if(RGKMobileControls == null)
				Debug.LogWarning ("TOUCHDRIVE WARNING : TouchDrive Manager Not Found!");
			else
				touchDriveManager = RGKMobileControls.GetComponent(typeof(iTDM)) as iTDM;
			
			// The error is logged only for the Pro manager; a Free manager without iTDM leaves
			// touchDriveManager null without a message, and Update then returns at once.
			if(touchDriveManager == null && m_IsProTouchDrive)
				Debug.LogError ("TOUCHDRIVE ERROR : TouchDrive Pro Manager found but it doesn't implement iTDM interface. Please check documentation.");
			
			// If this GameObject has no VehicleController, Update still computes values but sends
			// them nowhere.
			if(m_EVP5Controller == null)
				m_EVP5Controller = GetComponent<VehicleController>();
			
			// Multi-touch lets a pedal and the steering be held at the same time.
			Input.multiTouchEnabled = true;
		}
		
		// Check controls and set variables based on button presses.
		public void Update()
		{
			// If no touch manager, escape
			if(touchDriveManager == null)
				return;
			
			// While the manager's options are on, they overwrite these fields every frame, so
			// inspector edits to them have no effect.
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
				// Brake is read after throttle, so holding both buttons leaves throttle input 0
				// and brake input -1.
				if(touchDriveManager.TouchItems[1] != null && touchDriveManager.TouchItems[1].IsPressed)
				{
					m_throttleInput = 1.0f;
					m_brakeInput = 0.0f;
					groundeffects.SetActive(true);
				}
				else
				{
					m_throttleInput = 0.0f;
					groundeffects.SetActive(false);
				}
				
				if(touchDriveManager.TouchItems[2] != null && touchDriveManager.TouchItems[2].IsPressed)
				{
					m_brakeInput = -1.0f;
					m_throttleInput = 0.0f;
					// BrakeLights, TailLights, ReverseLights and groundeffects are switched here
					// and below without null checks, so each must be assigned in the inspector.
					BrakeLights.SetActive(true);
					TailLights.SetActive(false);
				}
				else
				{
					m_brakeInput = 0.0f;
					BrakeLights.SetActive(false);
					TailLights.SetActive(true);
				}
			}
			
			else if(AutoThrottle)
			{
				// Under auto throttle, holding brake clears m_throttleInput as in manual mode, so the
				// pedal brakes or reverses. The lights and ground effects are not switched in this mode.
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
			
			// m_throttle still holds last frame's output here, so the reverse lights come on only
			// once brake is held and the previous frame already sent throttle -1.
			if(m_brakeInput == -1.0f && m_throttle == -1.0f)
			{
				ReverseLights.SetActive(true);
				TailLights.SetActive(true);
				BrakeLights.SetActive(false);
			}
			else
			{
				ReverseLights.SetActive(false);
			}
			
			// Holding brake while speed is under 0.1 turns the brake into reverse: brake input -1
			// is passed on as throttle -1 with brake 0, instead of brake 1.
			if(m_EVP5Controller != null && m_EVP5Controller.speed < 0.1 && m_brakeInput < 0.0f)
			{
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
			}
			
			else
			{
				if(m_throttleInput > 0)
				{
					m_throttle = m_throttleInput;
					m_brake = 0.0f;
				}
				
				// Brake is applied after throttle, so holding brake under auto throttle gives brake 1
				// and throttle 0.
				if(m_brakeInput < 0)
				{
					m_brake = m_brakeInput * -1.0f;
					m_throttle = 0.0f;
				}
			}
			
			// The steps above only write when a pedal is non-zero, so this clears outputs that
			// would otherwise persist from the previous frame after both pedals are released.
			if(m_throttleInput == 0 && m_brakeInput == 0)
			{
				m_throttle = 0.0f;
				m_brake = 0.0f;
			}
			
			// Steering
			if(touchDriveManager.TouchItems[0] != null && UseTouchSteer)
			{
				// Steering uses the first source that applies: touch wheel, then tilt, then the
				// left (-1) and right (+1) buttons, else centered.
				m_steer = touchDriveManager.TouchItems[0].CurrentFloat;
			}
			
			else if(UseAccSteer)
			{
				if(!UseCurve)
				{
					if(UseXAxis)
					{
						// Tilt below AccSteerTreshhold counts as centered. Above it, steer is tilt
						// times sensitivity, halved and clamped: x 0.6 at sensitivity 1 gives 0.3,
						// and x 3.0 gives 1.5, clamped to 1.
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
					// Curve mode ignores the threshold and sensitivity. Each branch evaluates the
					// curve on the magnitude and restores the sign, so a curve keyed from 0 to 1
					// gives -0.5 for a tilt of -0.5.
					if(UseXAxis)
					{
						if(!InvertAxis)
						{
							if(Input.acceleration.x < 0)
							{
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
						// Sign times the curve of the magnitude keeps the curve's shape for both
						// directions; InvertAxis flips the sign.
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
					// isComplex is always true here, so the handbrake follows TouchItems[12] every
					// frame: 1 while held, 0 otherwise.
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
			
			// All four values are written together each frame; without a controller they are still
			// computed and shown in the public fields.
			if(m_EVP5Controller != null)
			{
				m_EVP5Controller.throttleInput = m_throttle;
				m_EVP5Controller.brakeInput = m_brake;
				m_EVP5Controller.steerInput = m_steer;
				m_EVP5Controller.handbrakeInput = m_handbrake;
			}
		}

		/// <summary>
		/// Turned on only while the throttle button is held under manual throttle; auto throttle
		/// leaves it in whatever state it last had.
		/// </summary>
		public GameObject groundeffects;
	}
}
