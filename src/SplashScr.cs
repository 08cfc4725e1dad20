using EasyRoads3Dv3;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;


public class SplashScr : MonoBehaviour
{

    public float _f_WaitTime;
    // Start is called before the first frame update
    void Start()
    {
        // Invoke finds the method by its name, so renaming OpenMainMenu silently stops the scene
        // change.
        Invoke("OpenMainMenu", _f_WaitTime);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OpenMainMenu()
    {
        SceneManager.LoadScene("Main Menu");
    }
}
