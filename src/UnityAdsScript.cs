/*
 * Connects the scene to the Unity Ads service. Start initializes it with gameId and testMode, and
 * Update reports rewarded-video readiness every frame through two UnityEvents. ShowRewardedVideo
 * plays the video only when it is ready and UISeter.instanse.vidieoTime is above zero.
 * HandleShowResult grants diamonds only for a finished view.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Events;

public class UnityAdsScript : MonoBehaviour
{
    public string gameId = "YOUR_GAME_ID";
    string videoId = "Rewardedvideo";
    string bannerId = "Banner";
    public bool testMode = true;


    public UnityEvent onreward = null;

    public UnityEvent onVideoReady = null;
    public UnityEvent onVideoNOReady = null;
    void Start()
    {
        Advertisement.Initialize(gameId, testMode);
    }


    public void ShowRewardedVideo()
    {
        // When the video is not ready, this method does nothing and shows no message.
        if (Advertisement.IsReady(videoId))
        {
            if (UISeter.instanse.vidieoTime > 0)
            {
                var options = new ShowOptions { resultCallback = HandleShowResult };
                Advertisement.Show(videoId, options);
            }
            else
            {
                MSGManage.instanse.show("当天休养次数达上限");
            }
        }
            

    }
    void Update()
    {
        // Fires one of the two events on every frame, not only when readiness changes.
        if (Advertisement.IsReady(videoId))
        {
            onVideoReady.Invoke();
        }
        else
        {
            onVideoNOReady.Invoke();
        }
    }
    public void ShowBanner()
    {
        if (Advertisement.IsReady(bannerId))
        {
            Advertisement.Show(bannerId);
        }
    }
    void HandleShowResult(ShowResult result)
    {
        MSGManage.instanse.show("HandleShowResult");
        if (result == ShowResult.Finished)
        {
            Debug.Log("Video completed - Offer a reward to the player");
            // The message below uses 11 minus vidieoTime before the decrement. With vidieoTime 10
            // it reports the first view and 10 diamonds, and then vidieoTime becomes 9.
            UISeter.instanse.diamonds += 10;


            MSGManage.instanse.show(string.Format("第{0}次-->获得钻石{1}",11- UISeter.instanse.vidieoTime, 10));
            UISeter.instanse.vidieoTime--;

            onreward.Invoke();
        }
        else if (result == ShowResult.Skipped)
        {
            Debug.LogWarning("Video was skipped - Do NOT reward the player");

        }
        else if (result == ShowResult.Failed)
        {
            Debug.LogError("Video failed to show");
        }
    }

    public void OnUnityAdsDidError(string message)
    {
    }

    public void OnUnityAdsDidStart(string placementId)
    {
    }
}
