/*
 * Lets game code ask for ad actions without knowing the ad provider. Each static method raises its
 * matching static event, and whatever code has subscribed does the banner or interstitial work.
 * With no subscriber, a call does nothing.
 */
using System;

namespace TheGame.Core.Ads
{
    public static class AdTrigger
    {
        public static event EventHandler OnShowBanner;
        public static event EventHandler OnRemoveBanner;
        public static event EventHandler OnShowShowInterstitialAd;

        public static void ShowBanner()
        {
            if (OnShowBanner != null)
            {
                // The sender is null because the class is static and has no instance to pass.
                OnShowBanner(null, EventArgs.Empty);
            }
        }

        public static void RemoveBanner()
        {
            if (OnRemoveBanner != null)
            {
                OnRemoveBanner(null, EventArgs.Empty);
            }
        }

        public static void ShowShowInterstitialAd()
        {
            if (OnShowShowInterstitialAd != null)
            {
                OnShowShowInterstitialAd(null, EventArgs.Empty);
            }
        }
    }
}
