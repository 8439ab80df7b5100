namespace GoogleMobileAds.Api
{
    // Represents the resolution of an In App Purchase.
    public enum PurchaseResolutionType
    {

        // The purchase was partially or completely unsuccessful.
        Failure,

        // The purchase was successful and the payment was taken.
        Success,

        // the user cancelled the purchase flow.
        Cancelled,

        // The Transaction SKU or ID was invalid.
        InvalidProduct
    }
}
