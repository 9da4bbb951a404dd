// Stand-in for the ad service's Android plug-in: it shows no ad and makes no network call, it only
// reports the request through the engine stand-in.
namespace AdmobAdLib
{
    public class AdmobAdAndroid
    {
        static readonly AdmobAdAndroid instance = new AdmobAdAndroid();

        public static AdmobAdAndroid Instance() => instance;

        public void LoadInterstitialAd(bool isTesting, string keywords, int age) =>
            UnityEngine.Engine.Report("ad interstitial requested");
    }
}
