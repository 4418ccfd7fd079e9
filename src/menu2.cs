/*
 * Initializes Unity Ads where supported; ShowAdvertisement plays a ready ad, then loads the
 * mainmenu scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class menu2 : MonoBehaviour
{
    void Awake()
    {
        if (Advertisement.isSupported)
            Advertisement.Initialize("YOUR_GAME_ID", false);
    }

    public void ShowAdvertisement()
    {
        if (Advertisement.IsReady())
        {
            var options = new ShowOptions
            {
                resultCallback = result => {
                    // Runs whatever the result, so skipped or failed ads also return to the menu.
                    Application.LoadLevel("mainmenu");
                }
            };
            Advertisement.Show(null,options);
        }
    }
}
