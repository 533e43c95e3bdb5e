/*
 * Handles button presses for menu navigation, level selection and store purchases. Most scene
 * changes store the target scene name in the static Loading.Levelname and then load the Loading
 * scene, while Store loads its scene directly. Level and theme buttons read TotalLevelsUnlocked,
 * which AndroidInApps sets to at least 1 and to 5 after the unlock purchase, and they do nothing
 * when the count is too low. Purchase and restore buttons only start billing calls, and the
 * rewards arrive through the event handlers in AndroidInApps.
 */
using UnityEngine;
using Prime31; 

public class ButtonActions : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	

	void Update () {
	
	}
    
    //Implements Home Page Buttons
    public void MenuPlay()
    {
        Loading.Levelname = "ThemeSelection";
        Application.LoadLevel("Loading");
    }

    //Load the Store
    public void Store()
    {
        Application.LoadLevel ("Store");
    }

    //Load the More Games Site
    public void More()
    {
     GameConfigs.mee.ShowMoreGames();
   Debug.Log("More games here");
    }

    //Go back to "Menu" scene
    public void Home()
    {
         Loading.Levelname = "Menu";
        Application.LoadLevel("Loading");
    }

    //Implements Level Selection
    public void BeachTheme()
    {
        Loading.Levelname = "LevelSelection";
        Application.LoadLevel("Loading");
    }
    public void UnderwaterTheme()
    {
        // Underwater needs at least 3 unlocked levels, and with fewer the press is ignored.
        if (PlayerPrefs.GetInt("TotalLevelsUnlocked") >= 3)
        {
             Loading.Levelname = "UnderWaterScene";
            Application.LoadLevel("Loading");
        }
    }
    public void LvlSelNext()
    {
        GameObject Levels = GameObject.Find("Levels");
        Debug.Log("xval=" + Levels.transform.localPosition.x);
        // The Levels strip has two pages, at x 0 and x -400, and this moves only from the first
        // page. During the 0.5 s tween x is neither value, so repeated presses are ignored.
        if (Levels.transform.localPosition.x == 0)
        {
            iTween.MoveBy(Levels,iTween.Hash("x",-400,"time",0.5f,"easetype",iTween.EaseType.linear));
        }

    }
    public void LvlSelPrev()
    {
        GameObject Levels = GameObject.Find("Levels");
        Debug.Log("xval=" + Levels.transform.localPosition.x);
        if (Levels.transform.localPosition.x == -400)
        {
            iTween.MoveBy(Levels,iTween.Hash("x",400,"time",0.5f,"easetype",iTween.EaseType.linear));
        }

    }
    /// <summary>
    /// Level 1 has no unlock check, and its scene is Level_Start rather than Level1.
    /// </summary>
    public void Level1()
    {
        PlayerPrefs.SetInt("CurrentLevel",1);
        Loading.Levelname = "Level_Start";
        Application.LoadLevel("Loading");
    }
    public void Level2()
    {
        // With TotalLevelsUnlocked at 1, levels 2 to 5 do nothing, and after the unlock purchase
        // it is 5, so every level opens.
        if (PlayerPrefs.GetInt("TotalLevelsUnlocked") >= 2)
        {
            PlayerPrefs.SetInt("CurrentLevel",2);
            Loading.Levelname = "Level2";
            Application.LoadLevel("Loading");
        }
    }
    public void Level3()
    {
        if (PlayerPrefs.GetInt("TotalLevelsUnlocked") >= 3)
        {
            PlayerPrefs.SetInt("CurrentLevel",3);
            Loading.Levelname = "Level3";
            Application.LoadLevel("Loading");
        }
    }
    public void Level4()
    {
        if (PlayerPrefs.GetInt("TotalLevelsUnlocked") >= 4)
        {
            PlayerPrefs.SetInt("CurrentLevel",4);
            Loading.Levelname = "Level4";
            Application.LoadLevel("Loading");
        }
    }
    public void Level5()
    {
        if (PlayerPrefs.GetInt("TotalLevelsUnlocked") >= 5)
        {
            PlayerPrefs.SetInt("CurrentLevel",5);
            Loading.Levelname = "Level5";
            Application.LoadLevel("Loading");
        }
    }

    public void NoAds()
    {
        GoogleIAB.purchaseProduct("com.x.robot.vs.shark.attack.games.noads");
        Debug.Log("No Ads here");
    }

    public void Restore()
    {
        // This reuses the product list from AndroidInApps, and owned items are granted in its
        // inventory handler, which its Start subscribes.
        GoogleIAB.queryInventory(AndroidInApps.skus);
        Debug.Log("Restore here");
    }

    public void UnlockAllLevels()
    {
        GoogleIAB.purchaseProduct("com.x.robot.vs.shark.attack.games.unlocklevels");
        Debug.Log("unlock all levels here");
    }
}
