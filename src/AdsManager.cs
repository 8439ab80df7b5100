/// <summary>
/// Shows the game's ads on each network it uses. Instance lasts for the whole run, so no scene has
/// to hold it.
/// </summary>
public class AdsManager {
	public static readonly AdsManager Instance = new AdsManager ();

	public void showBanner(){
		AdService.Show ("banner", "AdsManager");
	}
	public void hideBanner(){
		AdService.Remove ("banner");
	}
	public void showBanner1(){
		AdService.Show ("second banner", "AdsManager");
	}
	public void hideBanner1(){
		AdService.Remove ("second banner");
	}
	public void ShowInterstitail(){
		AdService.Show ("full screen", "AdMob interstitial");
	}
	public void showUnity(){
		AdService.Show ("full screen", "Unity Ads");
	}
	public void showHeyzap(){
		AdService.Show ("full screen", "Heyzap");
	}
	public void ShowAppLovin(){
		AdService.Show ("full screen", "AppLovin");
	}
	public void Levelpaused(){
		showUnity ();
	}
	public void levelfailed(){
		ShowInterstitail ();
	}
	public void Levelquit(){
		ShowInterstitail ();
	}
}
