using UnityEngine;
using UnityEngine.UI;
using System; 


/// <summary>
/// Reads each race's best lap from PlayerPrefs and writes it to that race's label. Nothing here
/// runs on its own, so a GetBestLap method must be called to refresh a label. The float defaults
/// are overwritten on the first call. A missing key reads as 0, so an unset race shows
/// 00m:00s000ms.
/// </summary>
public class ShowBestLapVMetroRaces : MonoBehaviour 
{
	
	//declaring a variable Of type Text 
	public Text RC1BestLapTimeText;
	//declaring a variable Of type Text 
	public Text RC2BestLapTimeText;
	//declaring a variable Of type Text 
	public Text RC3BestLapTimeText;
	//declaring a variable Of type Text 
	public Text RC4BestLapTimeText;
	//declaring a variable Of type Text 
	public Text RC5BestLapTimeText;
	
	public string RC1BestLapFormatted;
	
	public string RC2BestLapFormatted;
	
	public string RC3BestLapFormatted;
	
	public string RC4BestLapFormatted;
	
	public string RC5BestLapFormatted;
	//declaring a variable to store time as a float
	public float BestLapTimeVMetroRC1 = 10.70203f;
	//declaring a variable to store time as a float
	public float BestLapTimeVMetroRC2 = 10.70203f;
	//declaring a variable to store time as a float
	public float BestLapTimeVMetroRC3 = 10.70203f;
	//declaring a variable to store time as a float
	public float BestLapTimeVMetroRC4 = 10.70203f;
	//declaring a variable to store time as a float
	public float BestLapTimeVMetroRC5 = 10.70203f;
	
	void Start()
    {
	}
	//getting the best lap for VMetroRace 1
	public void  GetBestLapVmetrorace1()
	{
		//Player prefs is what we need to use to load the stored lap
		BestLapTimeVMetroRC1 = PlayerPrefs.GetFloat("BestLapTimeVMetroRC1"); // this is current fastest lap
		//convert the stored seconds to a time span
		TimeSpan BestLapTimeVMetroRC1Span = TimeSpan.FromSeconds(BestLapTimeVMetroRC1);
		// Index 0 (Hours) is passed but never used, so only minutes, seconds and milliseconds
		// print and whole hours drop out. For example, 75.5 stored seconds gives 01m:15s500ms, and
		// 3700 seconds gives 01m:40s000ms.
		RC1BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
			BestLapTimeVMetroRC1Span.Hours,
			BestLapTimeVMetroRC1Span.Minutes,
			BestLapTimeVMetroRC1Span.Seconds,
			BestLapTimeVMetroRC1Span.Milliseconds);
		//display it on the screen Best Lap Time label
		RC1BestLapTimeText.text = RC1BestLapFormatted.ToString();
	}
	//getting the best lap for VMetroRace 2
	public void  GetBestLapVmetrorace2()
	{
		//Player prefs is what we need to use to load the stored lap
		BestLapTimeVMetroRC2 = PlayerPrefs.GetFloat("BestLapTimeVMetroRC2"); // this is current fastest lap

		TimeSpan BestLapTimeVMetroRC2Span = TimeSpan.FromSeconds(BestLapTimeVMetroRC2);
		
		RC2BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
			BestLapTimeVMetroRC2Span.Hours,
			BestLapTimeVMetroRC2Span.Minutes,
			BestLapTimeVMetroRC2Span.Seconds,
			BestLapTimeVMetroRC2Span.Milliseconds);
		RC2BestLapTimeText.text = RC2BestLapFormatted.ToString();
	}
	//getting the best lap for VMetroRace 3
	public void  GetBestLapVmetrorace3()
	{
		//Player prefs is what we need to use to load the stored lap
		BestLapTimeVMetroRC3 = PlayerPrefs.GetFloat("BestLapTimeVMetroRC3"); // this is current fastest lap
		
		TimeSpan BestLapTimeVMetroRC3Span = TimeSpan.FromSeconds(BestLapTimeVMetroRC3);
		
		RC3BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
		                                    BestLapTimeVMetroRC3Span.Hours,
		                                    BestLapTimeVMetroRC3Span.Minutes,
		                                    BestLapTimeVMetroRC3Span.Seconds,
		                                    BestLapTimeVMetroRC3Span.Milliseconds);
		RC3BestLapTimeText.text = RC3BestLapFormatted.ToString();
	}
		//getting the best lap for VMetroRace 4
		public void  GetBestLapVmetrorace4()
		{
			//Player prefs is what we need to use to load the stored lap
			BestLapTimeVMetroRC4 = PlayerPrefs.GetFloat("BestLapTimeVMetroRC4"); // this is current fastest lap
			
			TimeSpan BestLapTimeVMetroRC4Span = TimeSpan.FromSeconds(BestLapTimeVMetroRC4);
			
			RC4BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
			                                    BestLapTimeVMetroRC4Span.Hours,
			                                    BestLapTimeVMetroRC4Span.Minutes,
			                                    BestLapTimeVMetroRC4Span.Seconds,
			                                    BestLapTimeVMetroRC4Span.Milliseconds);
			RC4BestLapTimeText.text = RC4BestLapFormatted.ToString();
		}
	//getting the best lap for VMetroRace 5
	public void  GetBestLapVmetrorace5()
	{
		//Player prefs is what we need to use to load the stored lap
		BestLapTimeVMetroRC5 = PlayerPrefs.GetFloat("BestLapTimeVMetroRC5"); // this is current fastest lap
		
		TimeSpan BestLapTimeVMetroRC5Span = TimeSpan.FromSeconds(BestLapTimeVMetroRC5);
		
		RC5BestLapFormatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
		                                    BestLapTimeVMetroRC5Span.Hours,
		                                    BestLapTimeVMetroRC5Span.Minutes,
		                                    BestLapTimeVMetroRC5Span.Seconds,
		                                    BestLapTimeVMetroRC5Span.Milliseconds);
		RC5BestLapTimeText.text = RC5BestLapFormatted.ToString();
	}
	/// <summary>
	/// Removes the saved times but leaves the labels as they are, and a GetBestLap call afterwards
	/// shows zero. Key names must match exactly, since PlayerPrefs keys are case-sensitive.
	/// </summary>
	public void resetbestlaps()
	{
		PlayerPrefs.DeleteKey("BestLapTimeVMetroRC1");
		PlayerPrefs.DeleteKey("BestLapTimeVMetroRC2");
		PlayerPrefs.DeleteKey("BestLapTimeVMetroRC3");
		PlayerPrefs.DeleteKey("BestLapTimeVMetroRC4");
		PlayerPrefs.DeleteKey("BestLapTimeVMetroRC5");
	}
}
