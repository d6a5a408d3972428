using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Loads custom native template ads. Results arrive only through the two events below.
    /// </summary>
    public interface IAdLoaderClient
    {
        // Occurs when an ad loaded event has been received.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Occurs when an ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Returns nothing. Success or failure is reported through OnCustomNativeTemplateAdLoaded
        /// or OnAdFailedToLoad.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
