using UnityEngine;
using UnityEngine.UI;

public class PlayerNameToCarRplate : MonoBehaviour {

	public Text playerNameInput;
	public GameObject playerNamePlate;
    public string playerName;

    public PlayerNameToCarRplate()
    {
    }

    // Use this for initialization
    void Start () {
		// Needs PlayerNameManager.instance to be set before this Start runs.
		playerNameInput.text = PlayerNameManager.instance.playerName;
		}
	
	// Update is called once per frame
	void Update () {
		playerName = PlayerPrefs.GetString("playerName", string.Empty);




		// Only names of 1 to 11 characters are copied back. An empty name or one of 12 or more
		// characters logs the same message, and the field then shows the manager's name again.
		if (playerNameInput.text.Length > 0 && playerNameInput.text.Length < 12) {

			PlayerNameManager.instance.playerName = playerNameInput.text;

		} else {
			Debug.Log("name is to long");
		}

		playerNameInput.text = PlayerNameManager.instance.playerName;



		
	}
}
