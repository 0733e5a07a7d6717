/*
 * Loads and shows StartApp rewarded videos through a static singleton; when a video completes, the
 * listener doubles the total coin count and calls GameManager.UpdateReward.
 */
using UnityEngine;
using UnityEngine.UI;
using StartApp;
using DRAVOLIN.Managers;
public class RewardedVideo : MonoBehaviour
{
    
   
    private VideoListenerImplementation videoListener;
    public static RewardedVideo instance;
	private void Awake()
	{
        // Only the first instance becomes the shared reference.
        if(instance == null)
        instance = this;
	}

    void Start () {
    }

    public void LoadRewardedVideo()
    {
        // RewardedVideoad never sets a listener, so completion rewards depend on this running
        // first.
        videoListener = new VideoListenerImplementation();

        // Set the video listener
        StartAppWrapper.setVideoListener(videoListener);

        // Load an ad 
        StartAppWrapper.loadAd(StartAppWrapper.AdMode.REWARDED_VIDEO);
    }

	public void RewardedVideoad()
	{
        StartAppWrapper.showAd();
        // Requests the next rewarded video right after showing this one.
        StartAppWrapper.loadAd(StartAppWrapper.AdMode.REWARDED_VIDEO);
    }
    public class VideoListenerImplementation : StartAppWrapper.VideoListener
    {
        public void onVideoCompleted()
        {
            print("Grant user with the reward..");
            // Doubles the total, so 150 coins become 300 and zero stays zero.
            GameConstants.TotalCoins *= 2;
            GameManager.instance.UpdateReward();
            
        }

    }
}
