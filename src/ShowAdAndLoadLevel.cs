using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// The Ads scene between the menu and a level: shows an ad when one is ready, then loads the scene
/// of the level levelToLoad (by level id).
/// </summary>
public class ShowAdAndLoadLevel : MonoBehaviour
{
    public static int levelToLoad = -1;

    void Start()
    {
        if (Advertisement.isInitialized && Advertisement.IsReady())
            Advertisement.Show();
        SceneManager.LoadScene("Level" + levelToLoad);
    }
}
