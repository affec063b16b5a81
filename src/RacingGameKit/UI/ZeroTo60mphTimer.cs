/*
 * Times how long the car takes to reach 96 on the speed readout after W is first pressed, and
 * shows the running time in RaceTimerText. The speed is read each frame from the text of txtSpeed,
 * and the result is kept in PlayerPrefs under zerotosixty.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace RacingGameKit.UI
{
    public class ZeroTo60mphTimer : MonoBehaviour
    {
		//speed input
		public Text txtSpeed;
		public string myspeed;

        public Text RaceTimerText;
        public float RaceTimer;
        public string timerFormatted;
		public float zerotosixty;
		public string zerotosixtyFormatted;
		public bool stoptime;
		public bool starttime;


        // Use this for initialization
        void Start()
        {
			zerotosixty = PlayerPrefs.GetFloat ("zerotosixty");
            RaceTimer = 0.0f;
           
            TimeSpan timespan = TimeSpan.FromSeconds(zerotosixty);
            // Index 0 (hours) is passed but not printed, so a stored 75.5 seconds formats as
            // 01m:15s500ms.
            timerFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
                                           timespan.Hours,
                                           timespan.Minutes,
                                           timespan.Seconds,
                                           timespan.Milliseconds);
        }
       
        // Update is called once per frame
        void Update()
        {
			myspeed = txtSpeed.text;

			if (Input.GetKey (KeyCode.W)) 
			{
			
				starttime = true;
			}


			// 96 km/h is about 60 mph. A speed text of 96 or more stops the clock, and stoptime
			// is never cleared.
			if (float.TryParse(myspeed, out float speed) && speed >= 96) 
			{
			
				stoptime = true;

				Debug.Log ("60 reached stop time now");
			}
	


            // The string is built before deltaTime is added, so the text shows the previous
            // frame's total. D1 does not pad milliseconds, so 40 ms reads as 40 rather than 040.
            if (!stoptime && starttime == true) 
            {
                TimeSpan timespan = TimeSpan.FromSeconds(RaceTimer);
                timerFormatted = string.Format("{1:D2}m:{2:D2}s{3:D1}ms",
                                               timespan.Hours,
                                               timespan.Minutes,
                                               timespan.Seconds,
                                               timespan.Milliseconds);
                RaceTimer += Time.deltaTime;
                RaceTimerText.text = timerFormatted.ToString();
			} 
			else if (stoptime == true) 
			{
				PlayerPrefs.SetFloat ("zerotosixty", RaceTimer);
				zerotosixty = PlayerPrefs.GetFloat ("zerotosixty");
			}
        }
    }
}
