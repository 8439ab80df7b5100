/*
 * xUnit tests that drive the game's first two scenes through a scripted runner: Program.Start
 * loads a scene by index, Run plays steps such as waits, clicks of "Component.Method argument" and
 * key presses, and the asserts then read which objects are active, PlayerPrefs, MyMenu's static
 * fields, ad requests and recorded reports. PlayerPrefs values and MyMenu statics set before
 * Program.Start act as the saved state the menu restores. The "wait 0.1" before any click gives
 * the menu time to start up first.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void LoadingScreenAsksForTheNativeAdThenLoadsTheMenu ()
	{
		Program.Start (0);
		Run ("wait 2.9");
		// At 2.9 seconds the native ad has been asked for but scene 0 is still loaded, and by 3.1
		// seconds the menu (scene 1) has replaced it.
		Assert.Equal ("AdMob", Ad ("native"));
		Assert.Equal (0, Application.loadedLevel);
		Run ("wait 0.2");
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void MenuStartRestoresTheSavedChoicesAndReopensTheMapOfTheLastLevel ()
	{
		PlayerPrefs.SetInt ("sound", 0);
		PlayerPrefs.SetInt ("currentWeapon", 2);
		PlayerPrefs.SetInt ("Weapon1", 1);
		PlayerPrefs.SetInt ("TotalCoins", 900);
		PlayerPrefs.SetInt ("map1levels", 2);
		// Complete = 5 stands for coming back from a map-5 level, so the menu reopens Map5Levels
		// instead of Main_Menu and then resets Complete to 0.
		MyMenu.Complete = 5;
		Program.Start (1);
		Run ("wait 0.1");
		Assert.True (AudioListener.pause);
		Assert.True (Active ("SoundOut"));
		Assert.False (Active ("SoundIn"));
		Assert.True (Active ("Map5Levels"));
		Assert.False (Active ("Main_Menu"));
		Assert.True (Active ("mode_4") && Active ("mode_5"));
		Assert.False (Active ("mode_3"));
		Assert.Equal (0, MyMenu.Complete);
		Assert.False (Active ("equip 1"));
		// A saved currentWeapon of 2 restores weaponno 1 and hides "equip 1", so the saved value
		// is one higher than the index it restores.
		Assert.Equal (1, MyMenu.weaponno);
		Assert.False (Active ("buy1btn"));
		Assert.True (Active ("buy2btn"));
		Assert.Equal ("900", Text ("Coins"));
		// Unlocked counts are one more than the saved count, so map1levels 2 gives 3, and map2
		// with nothing saved gives 1.
		Assert.Equal (3, Unlocked ("map1"));
		Assert.Equal (1, Unlocked ("map2"));
		// The banner sits TopLeft in the menu and moves to Bottom once a level button is pressed.
		Assert.Equal (AdPosition.TopLeft, Ad ("AdMob banner"));
		Assert.NotNull (Ad ("banner"));
		Assert.NotNull (Ad ("second banner"));
	}

	[Fact]
	public void FirstInstallEquipsWeaponZeroAndPlaysTheMusic ()
	{
		Program.Start (1);
		Run ("wait 0.1");
		Assert.False (Active ("equip 0"));
		// With no saved choice the sound defaults to on and 1 is written back.
		Assert.Equal (1, PlayerPrefs.GetInt ("sound"));
		Assert.True (Find ("MyMenu").GetComponent<AudioSource> ().isPlaying);
		Assert.True (Active ("Main_Menu"));
	}

	[Fact]
	public void NavigationOpensEachPanelAndMapList ()
	{
		Program.Start (1);
		Run ("wait 0.1", "click MyMenu.Play", "click MyMenu.mode_selection mode2");
		Assert.True (Active ("Map_Menu"));
		// mode2 shows maps 4 and 5, and mode3 shows map 6.
		Assert.True (Active ("mode_4") && Active ("mode_5"));
		Assert.False (Active ("mode_panel"));
		Run ("click MyMenu.Map4");
		Assert.True (Active ("Map4Levels"));
		Assert.Equal (4, MyMenu.levels);
		// Opening a map's level list also stops the menu music.
		Assert.False (Find ("MyMenu").GetComponent<AudioSource> ().isPlaying);
		Run ("click MyMenu.BacktoMode2");
		Assert.True (Active ("Main_Menu") && Active ("mode_panel"));
		Assert.False (Active ("Map4Levels"));
		Run ("click MyMenu.mode_selection mode3");
		Assert.True (Active ("mode_6"));
		Assert.Equal (6, MyMenu.levels);
		Run ("click MyMenu.Store");
		Assert.True (Active ("Store_Menu"));
		// Escape toggles the exit panel, and opening it also asks for an AdMob interstitial.
		Run ("key Escape");
		Assert.True (Active ("Exit_Menu"));
		Assert.False (Active ("Main_Menu") || Active ("Store_Menu"));
		Assert.Equal ("AdMob interstitial", Ad ("full screen"));
		Run ("key Escape");
		Assert.True (Active ("Main_Menu"));
		Assert.False (Active ("Exit_Menu"));
		Run ("click MyMenu.Exit");
		// Exit hides the coins panel, and Menu brings it back with Main_Menu.
		Assert.False (Active ("Coinspanel"));
		Run ("click MyMenu.Menu");
		Assert.True (Active ("Coinspanel") && Active ("Main_Menu"));
		Run ("click MyMenu.ExitYes");
		Assert.Contains ("quit", reports);
	}

	[Fact]
	public void SoundMutesAndUnmutesAndSavesTheChoice ()
	{
		Program.Start (1);
		Run ("wait 0.1", "click MyMenu.Sound");
		Assert.True (AudioListener.pause);
		Assert.True (Active ("SoundOut"));
		Assert.Equal (0, PlayerPrefs.GetInt ("sound"));
		Run ("click MyMenu.Sound");
		Assert.False (AudioListener.pause);
		Assert.True (Active ("SoundIn"));
		Assert.Equal (1, PlayerPrefs.GetInt ("sound"));
	}

	[Fact]
	public void StoreBrowsesBuysAndEquipsAWeapon ()
	{
		PlayerPrefs.SetInt ("TotalCoins", 600);
		Program.Start (1);
		Run ("wait 0.1", "click MyMenu.Store");
		Assert.Equal ("M24", Text ("name"));
		Run ("click MyMenu.Next");
		Assert.True (Active ("Store_Object 1"));
		Assert.False (Active ("Store_Object 0"));
		Assert.Equal ("KSVK 12.7", Text ("name"));
		Assert.Equal ("7", Text ("magzinesize"));
		Run ("click MyMenu.buy1");
		// 600 - 100 = 500, which is what buy1 takes from TotalCoins.
		Assert.Equal (100, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Weapon1"));
		Assert.False (Active ("buy1btn"));
		Run ("click MyMenu.Equip3");
		Program.Start (1);
		Run ("wait 0.1");
		Assert.False (Active ("equip 2"));
		Assert.Equal (2, MyMenu.weaponno);
	}

	[Fact]
	public void BuyingWithTooFewCoinsChangesNothing ()
	{
		// 699 coins are not enough for buy2, so the coins, Weapon2 and its button stay unchanged.
		PlayerPrefs.SetInt ("TotalCoins", 699);
		Program.Start (1);
		Run ("wait 0.1", "click MyMenu.buy2");
		Assert.Equal (699, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Weapon2"));
		Assert.True (Active ("buy2btn"));
	}

	[Fact]
	public void ALevelButtonSetsTheMapAndLevelAndLoadsTheLevel ()
	{
		// levelsno starts at 3 to show that Map2levels resets it to 0 while storing its argument
		// in levels2no.
		MyMenu.levelsno = 3;
		Program.Start (1);
		Run ("wait 0.1");
		MyMenu menu = Find ("MyMenu").GetComponent<MyMenu> ();
		menu.Map2levels (4);
		Assert.Equal (4, MyMenu.levels2no);
		Assert.Equal (0, MyMenu.levelsno);
		Assert.True (MyMenu.healthmodebool);
		Assert.True (Active ("Loading"));
		Assert.False (menu.GetComponent<AudioSource> ().isPlaying);
		Assert.Equal (AdPosition.Bottom, Ad ("AdMob banner"));
		Run ("wait 0.1");
		Assert.Equal (2, Application.loadedLevel);
	}

	[Theory]
	[InlineData (0, "AdMob interstitial")]
	[InlineData (1, "Unity Ads")]
	[InlineData (2, null)]
	public void TheFullScreenAdAtALevelStartFollowsTheSavedAdmobValue (int admob, string network)
	{
		// Saved admob 0 picks AdMob, 1 picks Unity Ads, and 2 shows no full-screen ad.
		PlayerPrefs.SetInt ("admob", admob);
		Program.Start (1);
		Run ("wait 0.1", "click MyMenu.Map4levels 1");
		Assert.Equal (network, Ad ("full screen"));
	}

	[Fact]
	public void MapsOneToFiveUnlockAtMostSixLevelsAndMapSixTen ()
	{
		// Map 5 stops at its six levels, while map 6 can reach ten.
		PlayerPrefs.SetInt ("map5levels", 6);
		PlayerPrefs.SetInt ("map6levels", 10);
		Program.Start (1);
		Run ("wait 0.1");
		Assert.Equal (6, Unlocked ("map5"));
		Assert.Equal (10, Unlocked ("map6"));
	}

	[Fact]
	public void LinksOpenTheStorePages ()
	{
		Program.Start (1);
		Run ("wait 0.1", "click MyMenu.Rate", "click MyMenu.More", "click MyMenu.Flying", "click MyMenu.ShootingGame");
		// Each of the four link buttons records one opened https page.
		Assert.Equal (4, reports.FindAll (r => r.StartsWith ("opened https://")).Count);
	}

	[Fact]
	public void AdButtonsShowEachNetwork ()
	{
		Program.Start (1);
		// Each adscaller button asks one network for a full-screen ad.
		Run ("wait 0.1", "click adscaller.showunity");
		Assert.Equal ("Unity Ads", Ad ("full screen"));
		Run ("click adscaller.showheyazap");
		Assert.Equal ("Heyzap", Ad ("full screen"));
		Run ("click adscaller.showwapp");
		Assert.Equal ("AppLovin", Ad ("full screen"));
	}
}
