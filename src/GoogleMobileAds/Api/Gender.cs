namespace GoogleMobileAds.Api
{
    // Represents the gender of the user in an ad request.
    public enum Gender
    {
        /// <summary>
        /// Unknown is the zero value, so an unset field reads as Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
