/*
 * Initializes Unity Ads at Awake where supported, then draws a button whose label tracks ad
 * readiness; clicking it shows an ad and logs its result.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ShowAd : MonoBehaviour
{
    public void Awake()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_GAME_ID", false);
        }
        else
        {
            Debug.Log("Platform not supported");
        }
    }


    void OnGUI()
    {
        // Re-evaluated on every GUI event, so the label updates once an ad loads.
        if (GUI.Button(new Rect(10, 10, 300, 125), Advertisement.IsReady() ? "Show Ad" : "Waiting..."))
        {
            var options = new ShowOptions
            {
				resultCallback = result => {
                    Debug.Log(result.ToString());
                }
            };
                       
            Advertisement.Show(null,options);
        }
    }

    static void HandleShowResult(ShowResult result)
    {
        Debug.Log(result.ToString());
    }
}
