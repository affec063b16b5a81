using UnityEngine;


/// <summary>
/// These methods are meant as UI button hooks, and each scene name must be in the build settings
/// for the load to happen.
/// </summary>
public class RaceEndLevelManager : MonoBehaviour 
{
	void Start ()
	{
	}  
	public void menu()
	{
		//load the main menu
		Application.LoadLevel("mainmenu");
	}
	
	/// <summary>
	/// Loads the Championship scene, while menu loads mainmenu.
	/// </summary>
	public void loadmainmenu()
	{
		//load the championship screen
		Application.LoadLevel("Championship");
	}
	
	public void quit()
	{
		Application.Quit();
	}
	
	public void rldRaceLevelone()
	{
		//reload race level one
		Application.LoadLevel("VMetroRace1");
	}
	
	public void rldRaceLeveltwo()
	{
		//reload race level two
		Application.LoadLevel("VMetroRace2");
	}
	
	public void rldRaceLevelthree()
	{
		//reload race level three
		Application.LoadLevel("VMetroRace3");
	}
	
	public void rldRaceLevelfour()
	{
		//reload race level four
		Application.LoadLevel("VMetroRace4");
	}
	
	public void rldRaceLevelfive()
	{
		//reload race level five
		Application.LoadLevel("VMetroRace5");
	}
}
