/*
 * Each navigation button stores its target scene in a shared field, then ManageChange plays the
 * AudioSource and loads that scene either at once or after one second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuController : MonoBehaviour
{
    private AudioSource _audioSource;

    public bool _ignoreTime = false;
    string _sceneName = "";
    
    void Awake()
    {
        _audioSource = GetComponent<AudioSource>();
    }

    public void StartGame()
    {
        _sceneName = "Game"; 
        ManageChange();
    }
    public void GoToCredits()
    {
        _sceneName = "Credits";
        ManageChange();
    }

    public void GoToControls()
    {
        _sceneName = "Controls";
        ManageChange();
    }

    void ManageChange()
    {
        _audioSource.Play();
        if (_ignoreTime)
        {
            ChangeScene();
        } else
        {
            // The delayed load reads _sceneName only when it fires, so pressing another button
            // within that second changes which scene loads.
            Invoke("ChangeScene", 1f);
        }
    }
    public void Quit()
    {
        Application.Quit();
    }

    void ChangeScene()
    {
        SceneManager.LoadScene(_sceneName);
    }
}
