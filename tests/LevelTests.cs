/*
 * Plays level 2 from the menu with typed commands and checks what the level does: which wave and
 * bars it picks, how health and the time bar fall, pausing, completing and failing, the ads it
 * asks for, saved progress and its effects. Each test clicks a map's level on the menu, then
 * drives frames with wait, key and set, and reads the scene's objects, the game's statics,
 * Time.timeScale and the ads on screen. Once the game sits at a time scale of 0.0001, waits barely
 * advance game time.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void LevelSetupShowsTheChosenWaveAndResetsTheLevel ()
	{
		// Leaves changed values behind, so the checks below prove that the level itself resets
		// health, game over and the time scale.
		ScoreManager.PlayerHealth = 0.3f;
		ScoreManager.isGameOver = true;
		Time.timeScale = 0.5f;
		Play ("click MyMenu.Map1levels 2");
		// Of the 40 WavePoints objects Scenes makes, level 2 of map 1 must show only index 1.
		Assert.Equal (new[] { "WavePoints 1" }, Engine.scene.Where (o => o.name.StartsWith ("WavePoints") && o.activeSelf).Select (o => o.name));
		Assert.False (Active ("Level_Complete") || Active ("Level_Failed") || Active ("Level_Pause"));
		Assert.Equal (3, ScoreManager.TotalTargets);
		Assert.True (Active ("healthbaar"));
		Assert.Equal (1, ScoreManager.PlayerHealth);
		Assert.False (ScoreManager.isGameOver);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal ("0/3", Text ("TargetTxt"));
		Assert.Equal (AdPosition.Bottom, Ad ("AdMob banner"));
		Assert.Null (Ad ("second banner"));
	}

	/// <summary>
	/// Each row gives the click, the one WavePoints index expected active, the target count, and
	/// whether the health and time bars show. For maps 1 to 6 the index is a first wave per map
	/// plus the level less one, e.g. Map2levels 5 gives 6 + 4 = 10.
	/// </summary>
	[Theory]
	[InlineData ("Map1levels 6", 5, 8, true, false)]
	[InlineData ("Map2levels 5", 10, 6, true, false)]
	[InlineData ("Map3levels 5", 16, 6, true, false)]
	[InlineData ("Map4levels 3", 20, 5, false, true)]
	[InlineData ("Map5levels 2", 25, 4, false, true)]
	[InlineData ("Map6levels 2", 31, 10, false, false)]
	[InlineData ("Map7levels 7", 36, 10, true, false)]
	public void EachMapsLevelPicksItsWaveTargetsAndBar (string click, int wave, int targets, bool healthBar, bool timeBar)
	{
		Play ("click MyMenu." + click);
		Assert.True (Active ("WavePoints " + wave));
		Assert.Equal (targets, ScoreManager.TotalTargets);
		Assert.Equal (healthBar, Active ("healthbaar"));
		Assert.Equal (timeBar, Active ("timebar"));
	}

	[Fact]
	public void AddScoreGivesCoinsAndShowsTheDistanceForThreeSeconds ()
	{
		PlayerPrefs.SetInt ("TotalCoins", 10);
		Play ("click MyMenu.Map1levels 1");
		// Each call is expected to add its first argument, 5, to the saved 10 coins, giving 20;
		// the distance text shows the last call's 3 and the best text the larger 7.4, cut to 7.
		Run ("click ScoreManager.AddScore 5 7.4", "click ScoreManager.AddScore 5 3");
		Assert.Equal (20, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal ("10", Text ("AwCoins"));
		Assert.Equal ("10", Text ("CoinsTxt"));
		Assert.Equal ("20", Text ("ToCoins"));
		Assert.Equal ("003 M", Text ("dist"));
		Assert.Equal ("+ 005", Text ("scr"));
		Assert.Equal ("7  M", Text ("BestTxt"));
		Assert.True (Active ("distance"));
		// Just past the three seconds the distance panel should stay up.
		Run ("wait 3.1");
		Assert.False (Active ("distance"));
	}

	[Fact]
	public void AnEnemyShootsThePlayerUntilTheLevelFails ()
	{
		Play ("click MyMenu.Map1levels 1");
		// 5.1 s passes the 5 s delay set on the enemy in Scenes; health is then expected at 1 less
		// first (0.2), and a second later less second (0.05) more.
		Run ("wait 5.1");
		Assert.True (Find ("enemy").GetComponent<Animation> () ["clip"].enabled);
		Assert.False (Find ("enemy").GetComponent<iMove> ().enabled);
		Assert.Equal (0.8f, ScoreManager.PlayerHealth, 3);
		Run ("wait 1");
		Assert.Equal (0.75f, ScoreManager.PlayerHealth, 3);
		Assert.Equal (0.75f, Fill ("health"), 3);
		// 16 s outlasts the 15 s that 0.75 of health needs at 0.05 a second.
		Run ("wait 16");
		Assert.True (Active ("Level_Failed"));
		Assert.False (Active ("GamePlay"));
		Assert.Equal (0.0001f, Time.timeScale);
		Assert.Equal ("AdMob interstitial", Ad ("full screen"));
		// Clearing the ads and waiting checks that the interstitial is not asked for again in
		// later frames.
		AdService.onScreen.Clear ();
		Run ("wait 1");
		Assert.Empty (AdService.onScreen);
	}

	[Fact]
	public void TheTimeBarDrainsAtItsLevelsRateUntilTheLevelFails ()
	{
		Play ("click MyMenu.Map4levels 2");
		Run ("wait 25");
		// 0.5 after 25 s is a drain of 0.02 a second, so the bar empties at 50 s, which the next
		// 25.5 s passes.
		Assert.Equal (0.5f, Fill ("timeflow"), 2);
		Assert.False (Active ("Level_Failed"));
		Run ("wait 25.5");
		Assert.True (Active ("Level_Failed"));
	}

	[Fact]
	public void MapSixsFastTimeBarHoldsWhileAnEnemyIsHit ()
	{
		Play ("click MyMenu.Map6levels 3");
		float fill = Fill ("timeflow");
		// While Gun.hitenemy is true the bar must not move; once cleared it loses 0.08 in one
		// second.
		Run ("set Gun.hitenemy true", "wait 2");
		Assert.Equal (fill, Fill ("timeflow"));
		Run ("set Gun.hitenemy false", "wait 1");
		Assert.Equal (fill - 0.08f, Fill ("timeflow"), 2);
	}

	[Fact]
	public void PauseShowsThePausePanelOnceAndResumeGoesOn ()
	{
		Play ("click MyMenu.Map1levels 1");
		Run ("key Escape", "wait 0.1");
		Assert.True (Active ("Level_Pause"));
		Assert.False (Active ("GamePlay"));
		Assert.Equal (0.0001f, Time.timeScale);
		Assert.Equal ("Unity Ads", Ad ("full screen"));
		AdService.onScreen.Clear ();
		// The Unity ad must not come back during the paused frames, so it is asked for once per
		// pause.
		Run ("wait 0.1");
		Assert.Empty (AdService.onScreen);
		Run ("click ScoreManager.Resumes");
		Assert.False (Active ("Level_Pause"));
		Assert.Equal (1, Time.timeScale);
		Run ("click ScoreManager.CallPause", "wait 0.1");
		Assert.True (Active ("Level_Pause"));
		AdService.onScreen.Clear ();
		// Escape now leaves the pause that CallPause opened; pressing it again pauses and asks for
		// the ad anew.
		Run ("key Escape", "wait 0.1");
		Assert.False (Active ("Level_Pause"));
		Assert.Equal (1, Time.timeScale);
		Run ("key Escape", "wait 0.1");
		Assert.Equal ("Unity Ads", Ad ("full screen"));
	}

	[Fact]
	public void EscapeDoesNotPauseAfterGameOver ()
	{
		Play ("click MyMenu.Map6levels 4");
		// 13 s is past the 12.5 s that the 0.08-a-second drain above needs to empty a full bar, so
		// Escape comes after the failure.
		Run ("wait 13", "key Escape", "wait 0.1");
		Assert.True (Active ("Level_Failed"));
		Assert.False (ScoreManager.isPause);
		Assert.False (Active ("Level_Pause"));
	}

	[Fact]
	public void TheLevelCompletesTwoSecondsAfterTheTargetsAreDownAndSavesProgress ()
	{
		Play ("click MyMenu.Map2levels 3");
		// Completion should follow about two seconds after the targets are set, between the 1.9
		// and 2.1 s checks.
		Run ("set ScoreManager.Targets 5", "wait 1.9");
		Assert.False (ScoreManager.isLevelComplete);
		Run ("wait 0.2");
		Assert.True (ScoreManager.isLevelComplete);
		Run ("wait 2.1");
		Assert.True (Active ("Level_Complete"));
		Assert.Equal (0.0001f, Time.timeScale);
		// Map 2's progress is saved as the level cleared, 3.
		Assert.Equal (3, PlayerPrefs.GetInt ("map2levels"));
		Assert.Equal ("Unity Ads", Ad ("full screen"));
	}

	[Fact]
	public void ClearingALowerLevelAgainKeepsTheHigherProgress ()
	{
		PlayerPrefs.SetInt ("map1levels", 4);
		Play ("click MyMenu.Map1levels 2");
		// Pressing C is expected to complete the level at once.
		Run ("key C");
		Assert.True (ScoreManager.isLevelComplete);
		Run ("wait 2.1");
		Assert.True (Active ("Level_Complete"));
		// Clearing level 2 must not lower the saved 4.
		Assert.Equal (4, PlayerPrefs.GetInt ("map1levels"));
	}

	[Fact]
	public void ReplayRestartsTheLevelAndNextReturnsToItsMapsLevelList ()
	{
		Play ("click MyMenu.Map2levels 3");
		Run ("key C", "wait 2.1", "click ScoreManager.Replay", "wait 0.1");
		// Once for the click on the menu and once for Replay; the menu's own load reports level 1.
		Assert.Equal (2, reports.Count (r => r == "loaded level 2"));
		Assert.False (Active ("Level_Complete"));
		Assert.True (Active ("WavePoints 8"));
		Assert.Equal (1, Time.timeScale);
		Run ("key C", "wait 2.1", "click ScoreManager.Next", "wait 0.1");
		Assert.Equal (1, Application.loadedLevel);
		Assert.True (Active ("Map2Levels"));
		Assert.False (Active ("Main_Menu"));
		// After clearing level 3, four of map2's six level buttons are expected to be open.
		Assert.Equal (4, Unlocked ("map2"));
	}

	[Fact]
	public void HomeReturnsToTheMainMenuWithAnAd ()
	{
		Play ("click MyMenu.Map1levels 1");
		Run ("click ScoreManager.Home", "wait 0.1");
		Assert.True (Active ("Main_Menu"));
		Assert.Equal ("AdMob interstitial", Ad ("full screen"));
		Assert.Equal (1, PlayerPrefs.GetInt ("admob"));
		Run ("click MyMenu.Map1levels 1", "click ScoreManager.ShootingGame");
		// ShootingGame is expected to open a web link, which Application.OpenURL turns into an
		// opened report.
		Assert.StartsWith ("opened https://", reports.Last ());
	}

	[Fact]
	public void PatrolsStopWhenAnEnemyIsHitOrATargetIsDown ()
	{
		Play ("click MyMenu.Map1levels 1");
		Run ("wait 1");
		Assert.NotEqual (new Vector3 (0, 0, 50), Find ("enemy").transform.position);
		Assert.False (Find ("enemy").GetComponent<CapsuleCollider> ().enabled);
		// Raising both gun flags is the hit; positions are read a frame later, so the stopped
		// enemy can be compared after another second.
		Run ("set Gun.capsulecollider true", "set Gun.hitenemy true", "wait 0.1");
		Vector3 enemy = Find ("enemy").transform.position, car = Find ("car").transform.position;
		Run ("wait 1");
		Assert.True (Find ("enemy").GetComponent<CapsuleCollider> ().enabled);
		Assert.Equal (0.2f, Find ("enemy").GetComponent<Animation> () ["mp40WalkWithGun"].speed);
		Assert.Equal (enemy, Find ("enemy").transform.position);
		Assert.NotEqual (car, Find ("car").transform.position);
		// A downed target is expected to stop the car, which the hit alone did not.
		Run ("set ScoreManager.Targets 1", "wait 0.1");
		car = Find ("car").transform.position;
		Run ("wait 1");
		Assert.Equal (car, Find ("car").transform.position);
		Assert.False (Find ("car").GetComponent<iMove> ().enabled);
		// After eight more seconds the sniper's clip state is expected to be playing.
		Run ("wait 8");
		Assert.True (Find ("sniper").GetComponent<Animation> () ["clip"].enabled);
	}

	[Fact]
	public void EffectsBlastFadeTheFlashPushTheRagdollAndShowTheInstruction ()
	{
		Play ("click MyMenu.Map1levels 1");
		// The ragdoll's bodies should carry startingVelocity from Scenes as soon as the level has
		// started.
		Assert.All (Find ("ragdoll").GetComponentsInChildren<Rigidbody> (), b => Assert.Equal (new Vector3 (0, 2, -3), b.velocity));
		Run ("wait 0.2");
		Assert.Equal (0.52f, Find ("MuzzleFlash").GetComponent<Light> ().intensity, 2);
		Run ("wait 0.3");
		Assert.Equal (0, Find ("MuzzleFlash").GetComponent<Light> ().intensity);
		// Raising the blast flag must show the blast object and start its particles.
		Run ("set Triggerlevelfail.blastactive true", "wait 0.1");
		Assert.True (Active ("blastobject"));
		Assert.True (Find ("blastobject").GetComponent<ParticleSystem> ().isPlaying);
		// The instruction is expected hidden about 4.1 s later and shown again within 0.3 s more.
		Run ("wait 4.1");
		Assert.False (Active ("instruction"));
		Run ("wait 0.3");
		Assert.True (Active ("instruction"));
	}
}
