// Stand-in for the AppAdvisory ad service (an outside asset): shows no ad. It counts the
// interstitials asked for, so a host can see that the game asked for one.
using UnityEngine;

namespace AppAdvisory.Ads
{
    public class AdsManager : MonoBehaviour
    {
        public static AdsManager instance;

        public int interstitialsRequested;

        void Awake() { instance = this; }

        public void ShowInterstitial() { interstitialsRequested++; }
    }
}
