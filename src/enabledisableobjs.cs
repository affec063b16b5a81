using UnityEngine;

/// <summary>
/// Switches two developer-set lists of objects on or off. The lists are independent; an object in
/// both ends in the state of the last call.
/// </summary>
public class enabledisableobjs : MonoBehaviour {

    //two gameobject arrays to use for enabling and disabling objects.

	public GameObject[] Enableobj;
    public GameObject[] Disableobj;

	// Use this for initialization
	void Start () {

    }

    //method that enables all objects listed by developer.
	public void enable ()
	{
        // A null entry throws, and the entries after it are left unchanged.
        foreach (GameObject item in Enableobj)
        {
            item.SetActive(true);
        }
    }

    //method that disables all objects listed by developer.
	public void disable ()
	{
        foreach (GameObject item in Disableobj)
        {
            item.SetActive(false);
        }
    }
}
