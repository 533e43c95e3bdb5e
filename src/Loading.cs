using UnityEngine;

public class Loading : MonoBehaviour {

    public static string Levelname;

	// Loads the level asked for
	void Start () {
        Application.LoadLevel(Levelname);
	}
}
