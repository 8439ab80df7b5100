namespace GoogleMobileAds.Api
{
    // Represents the position of an ad.
    public enum AdPosition
    {
        // Top of the screen. Note that this is below the iOS status bar.
        Top,

        // Bottom of the screen.
        Bottom,

        // Top left of the screen. Note that this is below the iOS status bar.
        TopLeft,

        // Top right of the screen. Note that this is below the iOS status bar.
        TopRight,

        // Bottom left of the screen.
        BottomLeft,

        // Bottom right of the screen.
        BottomRight,

        // Center of the screen.
        Center
    }
}
