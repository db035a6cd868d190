using UnityEngine;

public class quit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void quit_game()
    {
        // Logs the press, since Application.Quit does nothing inside the editor.
        Debug.Log("quit");
        Application.Quit();
    }
}
