/*
 * Returns to the MainMenu scene after playing this object's AudioSource, loading either at once or
 * one second later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CreditsSceneController : MonoBehaviour
{
    private AudioSource _audioSource;

    public bool _ignoreTime = false;
    string _sceneName = "MainMenu";

    void Awake()
    {
        _audioSource = GetComponent<AudioSource>();
    }

    public void GoToMainMenu()
    {
        _audioSource.Play();
        if (_ignoreTime)
        {
            ChangeScene();
        }
        else
        {
            // Invoke finds ChangeScene by its name, so renaming that method would break the
            // delayed load.
            Invoke("ChangeScene", 1f);
        }

    }

    void ChangeScene()
    {
        SceneManager.LoadScene(_sceneName);
    }
}
