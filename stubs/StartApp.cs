// Stand-in for the StartApp ads SDK: a loaded ad plays to its end when shown.
namespace StartApp
{
    public static class StartAppWrapper
    {
        public enum AdMode { REWARDED_VIDEO }

        public interface VideoListener
        {
            void onVideoCompleted();
        }

        private static VideoListener listener;
        private static bool loaded;

        public static void setVideoListener(VideoListener videoListener)
        {
            listener = videoListener;
        }

        public static void loadAd(AdMode mode)
        {
            loaded = true;
        }

        public static void showAd()
        {
            if (loaded)
                listener?.onVideoCompleted();
            loaded = false;
        }
    }
}
