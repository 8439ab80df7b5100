namespace GoogleMobileAds.Api
{
    // An interface for defining Custom In App Purchase products.
    public interface ICustomInAppPurchase
    {
        // Gets the Product Identifier.
        string ProductId { get; }

        // Marks a In-App-Purchase as complete with the selected resolution.
        // Default In App Purchases will automatically resolve as successful.
        void RecordResolution(PurchaseResolutionType resolution);
    }

    // An interface to define Custom In App Purchase behaviour.
    public interface ICustomInAppPurchaseProcessor
    {
        // Process a single in app purchase.
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }

    // Default in app purchase callback interface.
    public interface IDefaultInAppPurchaseProcessor
    {
        // Process a single completed in app purchase.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        // All In-App-Purchases should be validated before considering for processing.
        // Returns true if a purchase is successful.
        bool IsValidPurchase(string sku);

        // Used to build the signature for validating Play Store In-App-Purchase information on Android.
        string AndroidPublicKey { get; }
    }

    // Defines an In App Purchase.
    public interface IInAppPurchaseResult
    {
        // Gets the Product Identifier.
        string ProductId { get; }

        // Marks a In-App-Purchase as complete.
        // This function should be called when an in app purchase is complete
        // and ready to be consumed.
        void FinishPurchase();
    }
}
