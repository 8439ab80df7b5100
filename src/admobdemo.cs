using GoogleMobileAds.Api;

/// <summary>
/// The AdMob banner and native ad. Instance lasts for the whole run, so no scene has to hold it.
/// </summary>
public class admobdemo {
	public static readonly admobdemo Instance = new admobdemo ();

	public void showbannerbottom(){
		AdService.Show ("AdMob banner", AdPosition.Bottom);
	}
	public void showbannerleft(){
		AdService.Show ("AdMob banner", AdPosition.TopLeft);
	}
	public void removebanner(){
		AdService.Remove ("AdMob banner");
	}
	public void shownative(){
		AdService.Show ("native", "AdMob");
	}
	public void removenative(){
		AdService.Remove ("native");
	}
}
