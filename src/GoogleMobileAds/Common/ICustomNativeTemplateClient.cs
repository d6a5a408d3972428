using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Gives access to the assets of one loaded custom native template ad, looked up by asset name.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Returns the template id associated with a client.
        string GetTemplateId();

        // Gets the asset of type byte array with the specified key.
        byte[] GetImageByteArray(string key);

        // Gets list of available string assets
        List<string> GetAvailableAssetNames();

        // Gets the asset of type string with the specified key.
        string GetText(string key);

        // Performs a click with the specified key.
        void PerformClick(string assetName);

        /// <summary>
        /// Records a view of the ad. This is separate from clicks, which go through PerformClick.
        /// </summary>
        void RecordImpression();
    }
}
