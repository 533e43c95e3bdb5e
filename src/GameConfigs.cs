/*
 * Holds the more-games link and opens it; Start publishes the instance through mee.
 */
using UnityEngine;

public class GameConfigs : MonoBehaviour {

    public static GameConfigs mee;
    public string moreGamesUrl = "YOUR_MORE_GAMES_URL";

	void Start () {
        mee = this;
	}

    public void ShowMoreGames()
    {
        Application.OpenURL(moreGamesUrl);
    }
}
