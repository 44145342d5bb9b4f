/*
 * Splash scene that starts the sign-in calls, plays the menu animation after two seconds and loads
 * scene 1 a second later.
 */
using UnityEngine;

public class StartGame : MonoBehaviour
{
    public Animator MenuStart;
    void Awake()
    {
        // Caps the frame rate at 60.
        Application.targetFrameRate = 60;
    }

    // Start is called before the first frame update
    void Start()
    {
        GoogleOnl.Instance.TrySilentSignIn();
        GoogleOnl.Instance.SignInAndStartMPGame();
        Invoke("GoMenu", 3f);
        Invoke("GoMenuAnim", 2f);
    }

    private void GoMenu()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(1);
    }

    private void GoMenuAnim()
    {
        MenuStart.SetBool("StartGame", true);
    }
}
