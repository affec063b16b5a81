using UnityEngine;

public class STK_FadeTextureIn : MonoBehaviour
{
	//the texture you would like to fade into view
	public Texture2D fadeInTexture;

	//the speed at which you would like the texture to fade into view, the higher the figure the slower the fade.
	public float fadeSpeedIn;
	
	//a delay in getting the fadeIn going
	private bool alphaWait = false;
	
	//the alpha value that will be faded
	private float alpha = 0f;
	
	//get the time as soon as a Scene is active
	private float startTime;
	
	//depth so it draws over everything when instantiated
	public int drawDepth = -1000;
	
	void Start ()
	{
		//get the time as soon as a Scene is active
		startTime = Time.time;

		//hold the fade until fadeIn releases it
		alphaWait = true;

		//set alpha to 0 so the texture starts fully transparent
		alpha = 0;

		//call the FadeIn function as soon as start is called
		fadeIn();
	}
		
	
	void Update()
	{
		//unused, but you can call fadeIn from here if you want to
	}
	
	void fadeIn()
	{
		//don't call fadeIn on update
		alphaWait = false;
	}
	
	/// <summary>
	/// OnGUI can run several times a frame, so alpha is recomputed from elapsed time rather than
	/// stepped. fadeSpeedIn is the fade length in seconds: with 2, alpha is 0.5 after 1 second and
	/// 1 from 2 seconds on.
	/// </summary>
	void OnGUI()
	{
		//if no actions are delayed, or you want to lerp an alpha from 0-1 no matter what, then do this:
		if (!alphaWait)
			alpha = Mathf.Lerp(0, 1, (Time.time - startTime)/fadeSpeedIn);

		//clamp the alpha color to ensure it stays within the bounds of 0-1
		alpha = Mathf.Clamp01(alpha);
		
		//set your alpha color to our reference color, stored in GUI.color
		Color refColor;
		// Color is a struct, so this is a copy; only alpha changes and the current GUI tint is
		// kept.
		refColor = GUI.color;
		refColor.a = alpha;
		
		//set the color and depth so the texture is drawn
		GUI.color = refColor;
		// Lower GUI depth draws on top, so -1000 places the texture over other OnGUI output.
		GUI.depth = drawDepth;
		
		//draw the texture
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), fadeInTexture);
	}
}
