/*
 * Keeps one player name object alive across scene loads: the first instance loads the saved name,
 * empty if none, later copies destroy themselves, and saveplayername writes it back.
 */
using UnityEngine;

public class PlayerNameManager : MonoBehaviour {
	public static PlayerNameManager instance;
	public string playerName;

    public PlayerNameManager()
    {
    }

    void Awake()
	{

		if (instance)
		{

			Destroy(this.gameObject);

		}

		else
		{

			instance = this;
			DontDestroyOnLoad(this.gameObject);
			playerName = PlayerPrefs.GetString("playerName", string.Empty);

		}

	}

	public void saveplayername() {
		PlayerPrefs.SetString ("playerName", playerName);

	}
}
