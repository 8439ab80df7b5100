using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    // A client interface that allows invokation of operations on a native
    // custom template ad.
    internal interface ICustomNativeTemplateClient
    {
        // Gets the native custom template ad ID.
        string GetTemplateId();

        // Gets an image by its key. Returns null if the value is not of the
        // image type.
        byte[] GetImageByteArray(string key);

        // Gets available asset keys.
        List<string> GetAvailableAssetNames();

        // Gets a string value by its key. Returns null if the value is not
        // of the string type.
        string GetText(string key);

        // Calls the click operation.
        void PerformClick(string assetName);

        // Records the impression.
        void RecordImpression();
    }
}
