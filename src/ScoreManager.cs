/*
 * Runs one level's session from start to end. Start reads the level numbers held in MyMenu to
 * choose which of the 40 WavePoints to switch on, how many targets count, and whether the health
 * bar or the time bar shows. Each frame, Update checks three static flags (pause, game over and
 * level complete), shows the matching panel, slows time to 0.0001 and runs that state's ad block
 * once. Update also reads the public statics, such as PlayerHealth, Targets and the counters,
 * every frame, so setting them from outside drives the HUD and the end states. The button handlers
 * leave a state or load another scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public GameObject Level_Complete;
    public GameObject Level_Failed;
    public GameObject Level_Pause;
    public GameObject GamePlay;
	public GameObject Headshot;
	public GameObject distance;

    public GUISkin skin;
    public GUISkin guiSkin;

    /// <summary>
    /// Coins earned this level. Only AddScore raises it, by 5 per call, and CoinsTxt shows it.
    /// </summary>
    private int Score = 0;
    private float BestDistance;
    private float lastestDistance;
    /// <summary>
    /// Holds the Time.time of the last AddScore. The distance popup and the headshot popup both
    /// hide 3 seconds after this moment.
    /// </summary>
    private float timeTemp;
    public bool showdistance = false;
    private int scorePlus;

    /// <summary>
    /// Target count for the chosen level, set in Start. TargetTxt shows it as Targets/TotalTargets.
    /// </summary>
    public static int TotalTargets;

    private float temp;
    /// <summary>
    /// CallPause stamps PauseStrt. Resumes adds each finished pause to PauseEnd, so PauseEnd is the
    /// total time spent paused.
    /// </summary>
    float PauseStrt;
    float PauseEnd;
    int displayMinutes;
    public float displaySeconds;
    private float roundedRestSeconds;

    /// <summary>
    /// These flags are static, so they keep their values across a scene reload. Start clears them
    /// each time the level loads.
    /// </summary>
    public static bool isPause = false;
    public static bool isGameOver = false;
    public static bool isLevelComplete = false;
    /// <summary>
    /// One wave root per level. Awake indexes entries 0 to 39, so the array needs at least 40
    /// entries.
    /// </summary>
    public GameObject[] WavePoints;
	public static bool showHeadShoot=false;
	public static int countEnimies=0;
	public static int countHeadShots=0;
	public float wait=0;
	/// <summary>
	/// Each flag lets its ad block run only once. Resumes rearms only the pause flag, so the pause
	/// ads can show again on the next pause.
	/// </summary>
	bool isPauseAds=true;
	bool isLevelCompAds=true;
	bool isGameOverAds=true;
	public Text EKilled;
	public Text dist;
	public Text scr;
	public Text HeadShots;
	public Text AwCoins;
	public Text ToCoins;
	public Text TimeTxt;
	public Text TargetTxt;
	public Text CoinsTxt;
	public Text BestTxt;
	int awCoins=0;
	public Slider ZoomSlider;
	/// <summary>
	/// Player health as a fraction from 0 to 1. Update copies it straight into the health image's
	/// fill, and in health mode a value at or below 0 ends the game.
	/// </summary>
	public static float PlayerHealth;
	public static int zoomvalue;
	public Image health;

	GunHanddle gunHanddle;

	public GameObject healthbaar;
	public GameObject timebar;
	public Image timeflow;
	/// <summary>
	/// Next shows this while the next scene loads; Awake hides it.
	/// </summary>
	public GameObject loading;


	/// <summary>
	/// Awake runs before Start and hides every wave root, so Start can switch on only the one for
	/// the chosen level. It also sets CoinsEarned to 0 and writes TotalCoins back with its own
	/// value.
	/// </summary>
	void Awake(){
		loading.SetActive (false);
		PlayerPrefs.SetInt ("CoinsEarned",0);
		PlayerPrefs.SetInt ("TotalCoins",PlayerPrefs.GetInt("TotalCoins"));



		Level_Complete.SetActive(false);
		Level_Failed.SetActive(false);
		Level_Pause.SetActive(false);
		GamePlay.SetActive(true);
		for(int i=0;i<=39;i++){
			WavePoints[i].SetActive(false);
		}
	}

    // Use this for initialization
    void Start()
    {
		AdsManager.Instance.hideBanner1 ();
		admobdemo.Instance.showbannerbottom ();
		admobdemo.Instance.removenative ();

		// The time bar starts full. Update drains it in timed levels, and in time mode a fill of 0
		// ends the game.
		timeflow.fillAmount = 1;

		isPause = false;
		isGameOver = false;
		isLevelComplete = false;
		PlayerPrefs.SetInt ("admob", 0);
		isPauseAds=true;
		 isLevelCompAds=true;
		 isGameOverAds=true;
		 PlayerHealth=1;

		// Restores normal speed, because Time.timeScale is global and an end panel may have left
		// it at 0.0001 before the reload.
		Time.timeScale = 1;
        Score = 0;
		awCoins = 0;
        BestDistance = 0;
		countEnimies = 0;
		countHeadShots = 0;
        Targets = 0;
// Each MyMenu level number maps to one wave root: mode 1 levels 1-6 use indexes 0-5, mode 2 uses
// 6-11, mode 3 uses 12-17, mode 4 uses 18-23, mode 5 uses 24-29, and mode 6 levels 1-10 use 30-39.
// Modes 1-3 show the health bar and modes 4-5 show the time bar. The chains are separate ifs, so
// if several numbers are set, every matching wave turns on and the last matching chain sets
// TotalTargets.
if (MyMenu.levelsno==1)
{
				healthbaar.SetActive (true);
				TotalTargets = 3;
				WavePoints [0].SetActive ( true);
}
		else if (MyMenu.levelsno==2)
			{
				healthbaar.SetActive (true);
				TotalTargets = 3;
				WavePoints [1].SetActive (true);
		}
		else if (MyMenu.levelsno==3)
		{
			healthbaar.SetActive (true);
			TotalTargets = 5;
			WavePoints [2].SetActive (true);
		}
		else if (MyMenu.levelsno==4)
		{
			healthbaar.SetActive (true);
			TotalTargets = 3;
			WavePoints [3].SetActive (true);
		}
		else if (MyMenu.levelsno==5)
		{
			healthbaar.SetActive (true);
			TotalTargets = 7;
			WavePoints [4].SetActive (true);
		}
		else if (MyMenu.levelsno==6)
		{
			healthbaar.SetActive (true);
			TotalTargets = 8;
			WavePoints [5].SetActive (true);
		}

		if (MyMenu.levels2no==1)
		{
			healthbaar.SetActive (true);
			TotalTargets = 3;
			WavePoints [6].SetActive ( true);
		}
		else if (MyMenu.levels2no==2)
		{
			healthbaar.SetActive (true);
			TotalTargets = 4;
			WavePoints [7].SetActive (true);
		}
		else if (MyMenu.levels2no==3)
		{
			healthbaar.SetActive (true);
			TotalTargets = 5;
			WavePoints [8].SetActive (true);
		}
		else if (MyMenu.levels2no==4)
		{
			healthbaar.SetActive (true);
			TotalTargets = 5;
			WavePoints [9].SetActive (true);
		}
		else if (MyMenu.levels2no==5)
		{
			healthbaar.SetActive (true);
			TotalTargets = 6;
			WavePoints [10].SetActive (true);
		}
		else if (MyMenu.levels2no==6)
		{
			healthbaar.SetActive (true);
			TotalTargets = 8;
			WavePoints [11].SetActive (true);
		}

		if (MyMenu.levels3no==1)
		{
			healthbaar.SetActive (true);
			TotalTargets = 3;
			WavePoints [12].SetActive ( true);
		}
		else if (MyMenu.levels3no==2)
		{
			healthbaar.SetActive (true);
			TotalTargets = 3;
			WavePoints [13].SetActive (true);
		}
		else if (MyMenu.levels3no==3)
		{
			healthbaar.SetActive (true);
			TotalTargets = 5;
			WavePoints [14].SetActive (true);
		}
		else if (MyMenu.levels3no==4)
		{
			healthbaar.SetActive (true);
			TotalTargets = 3;
			WavePoints [15].SetActive (true);
		}
		else if (MyMenu.levels3no==5)
		{
			healthbaar.SetActive (true);
			TotalTargets = 6;
			WavePoints [16].SetActive (true);
		}
		else if (MyMenu.levels3no==6)
		{
			healthbaar.SetActive (true);
			TotalTargets = 7;
			WavePoints [17].SetActive (true);
		}
		if (MyMenu.levels4no==1)
		{
			
			timebar.SetActive (true);
			TotalTargets = 3;
			WavePoints [18].SetActive ( true);
		}
		else if (MyMenu.levels4no==2)
		{
			timebar.SetActive (true);
			TotalTargets = 3;
			WavePoints [19].SetActive (true);
		}
		else if (MyMenu.levels4no==3)
		{
			timebar.SetActive (true);
			TotalTargets = 5;
			WavePoints [20].SetActive (true);
		}
		else if (MyMenu.levels4no==4)
		{
			timebar.SetActive (true);
			TotalTargets = 3;
			WavePoints [21].SetActive (true);
		}
		else if (MyMenu.levels4no==5)
		{
			timebar.SetActive (true);
			TotalTargets = 6;
			WavePoints [22].SetActive (true);
		}
		else if (MyMenu.levels4no==6)
		{
			timebar.SetActive (true);
			TotalTargets = 7;
			WavePoints [23].SetActive (true);
		}

		if (MyMenu.levels5no==1)
		{

			timebar.SetActive (true);
			TotalTargets = 3;
			WavePoints [24].SetActive ( true);
		}
		else if (MyMenu.levels5no==2)
		{
			timebar.SetActive (true);
			TotalTargets = 4;
			WavePoints [25].SetActive (true);
		}
		else if (MyMenu.levels5no==3)
		{
			timebar.SetActive (true);
			TotalTargets = 5;
			WavePoints [26].SetActive (true);
		}
		else if (MyMenu.levels5no==4)
		{
			timebar.SetActive (true);
			TotalTargets = 5;
			WavePoints [27].SetActive (true);
		}
		else if (MyMenu.levels5no==5)
		{
			timebar.SetActive (true);
			TotalTargets = 6;
			WavePoints [28].SetActive (true);
		}
		else if (MyMenu.levels5no==6)
		{
			timebar.SetActive (true);
			TotalTargets = 8;
			WavePoints [29].SetActive (true);
		}

		// Mode 6 mixes kinds: levels 3 and 4 show the time bar, levels 6 to 10 show the health
		// bar, and levels 1, 2 and 5 show neither.
		if (MyMenu.levels6no==1)
		{

			TotalTargets = 1;
			WavePoints [30].SetActive ( true);
		}
		else if (MyMenu.levels6no==2)
		{
			TotalTargets = 10;
			WavePoints [31].SetActive (true);
		}
		else if (MyMenu.levels6no==3)
		{
			timebar.SetActive (true);
			TotalTargets = 1;
			WavePoints [32].SetActive (true);
		}
		else if (MyMenu.levels6no==4)
		{
			timebar.SetActive (true);
			TotalTargets = 1;
			WavePoints [33].SetActive (true);
		}
		else if (MyMenu.levels6no==5)
		{
			TotalTargets = 1;
			WavePoints [34].SetActive (true);
		}
		else if (MyMenu.levels6no==6)
		{
			healthbaar.SetActive (true);
			TotalTargets = 7;
			WavePoints [35].SetActive (true);
		}
		else if (MyMenu.levels6no==7)
		{
			healthbaar.SetActive (true);
			TotalTargets = 10;
			WavePoints [36].SetActive (true);
		}
		else if (MyMenu.levels6no==8)
		{
			healthbaar.SetActive (true);
			TotalTargets = 10;
			WavePoints [37].SetActive (true);
		}
		else if (MyMenu.levels6no==9)
		{
			healthbaar.SetActive (true);
			TotalTargets = 1;
			WavePoints [38].SetActive (true);
		}
		else if (MyMenu.levels6no==10)
		{
			healthbaar.SetActive (true);
			TotalTargets = 10;
			WavePoints [39].SetActive (true);
		}
        isPause = false;
        isGameOver = false;
        isLevelComplete = false;
    }

    // Update is called once per frame
    void Update()
    {

		if (Input.GetKey ("c")) {
			isLevelComplete = true;
		}
		// Health is a 0-to-1 fraction, so it maps directly onto the image fill; for example, 0.25
		// shows a quarter bar.
		health.fillAmount = PlayerHealth;
		if (MyMenu.healthmodebool) {
			print ("Player Health notend..........");
			if (PlayerHealth <= 0) {
				print ("Player Health End..........");
				isGameOver = true;
			}

		}
		// Only timed play can end this way; the bar reaches 0 through the drain further down.
		if (MyMenu.timemodebool) {
			if (timeflow.fillAmount <= 0) {
				isGameOver = true;
			}

		}
        // Both popups share timeTemp. For example, an AddScore at Time.time 12 keeps the popups up
        // until 15.
        if (showdistance)
        {
            if (Time.time >= timeTemp + 3)
            {
                showdistance = false;
            }

        }
		if (showHeadShoot) {
			if (Time.time >= timeTemp + 3)
			{
				showHeadShoot = false;
			}
		}
		EKilled.text = countEnimies.ToString();
		HeadShots.text = countHeadShots.ToString();
		// Read from PlayerPrefs every frame, so it reflects each AddScore write at once.
		ToCoins.text = PlayerPrefs.GetInt ("TotalCoins").ToString ();
		AwCoins.text = awCoins.ToString ();
        if (isPause == true)
        {
            // Time is set near zero rather than to zero, so scaled time barely moves. The panel
            // swap repeats every frame while the game is paused.
            Time.timeScale = 0.0001f;
            Level_Complete.SetActive(false);
            Level_Failed.SetActive(false);
            Level_Pause.SetActive(true);
            GamePlay.SetActive(false);

			// The pause ads run once per pause; Resumes sets the flag back.
			if (isPauseAds == true) {
				print ("Showing Unity Ad at Level Pause..............");
				AdsManager.Instance.Levelpaused();
				admobdemo.Instance.shownative ();
				isPauseAds = false;
			}
        }

        if (isLevelComplete == true)
        {
			// Shows the complete panel after a 2-second delay. Update schedules another call on
			// every frame the flag stays set, and level_complete cancels those still pending.
			Invoke ("level_complete",2);
        }
        if (isGameOver == true)
        {
            Time.timeScale = 0.0001f;
            Level_Complete.SetActive(false);
            Level_Failed.SetActive(true);
            Level_Pause.SetActive(false);
            GamePlay.SetActive(false);
			if (isGameOverAds == true) {
				print ("Showing Admob Intersitial at Game Over..............");
				AdsManager.Instance.levelfailed();
				admobdemo.Instance.shownative ();
				AdsManager.Instance.showBanner();
				admobdemo.Instance.removebanner ();
				isGameOverAds = false;
			}



        }
        // Escape toggles pause, but not once the game is over. Leaving the pause goes through
        // Resumes, as the resume button does.
        if (Input.GetKeyUp(KeyCode.Escape) && !isGameOver)
        {
            isPause = !isPause;
            if (isPause == false)
            {
                Resumes();
            }
        }
        // Runs only during live play: it drains the time bar, refreshes the popups and the HUD,
        // and forces the gameplay panel back on.
        if (isPause == false && isLevelComplete == false && isGameOver == false)

        {
			// The fill starts at 1, so a rate of 0.010 per second empties it in 100 seconds, 0.015
			// in about 67 seconds and 0.020 in 50 seconds.
			if ((MyMenu.levels4no >= 1) || (MyMenu.levels5no >= 1) || (MyMenu.levels6no >= 3)) {
				if (MyMenu.levels4no == 1) {
					timeflow.fillAmount -= 0.010f * Time.deltaTime;
				} else if (MyMenu.levels4no == 2) {
					timeflow.fillAmount -= 0.020f * Time.deltaTime;
				} else if (MyMenu.levels4no == 3) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels4no == 4) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels4no == 5) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels4no == 6) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				}




				if (MyMenu.levels5no == 1) {
					timeflow.fillAmount -= 0.010f * Time.deltaTime;
				} else if (MyMenu.levels5no == 2) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels5no == 3) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels5no == 4) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels5no == 5) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels5no == 6) {
					timeflow.fillAmount -= 0.015f * Time.deltaTime;
				} else if (MyMenu.levels6no == 3) {
					if (Time.timeScale >= 1 && isLevelComplete == false && Gun.hitenemy == false) {
						timeflow.fillAmount -= 0.080f * Time.deltaTime;
						
					}
				} else if (MyMenu.levels6no == 4) {
					if (Time.timeScale >= 1 && isLevelComplete == false && Gun.hitenemy == false) {
						timeflow.fillAmount -= 0.080f * Time.deltaTime;

					}
				}
			}

            

			if (showdistance == true) {
				distance.SetActive (true);
				// The "000" format rounds and pads to three digits; for example, 42.6 shows as 043
				// M.
				dist.text = lastestDistance.ToString ("000") + " M";
				scr.text ="+ "+ scorePlus.ToString ("000");
				print (lastestDistance + " M.\n+" + scorePlus);
			}
			else{
				distance.SetActive (false);
			}

			if (showHeadShoot == true) {
				Headshot.SetActive (true);
				print ("Head Shot");

			} else {

				Headshot.SetActive (false);
			}

			CoinsTxt.text=Score.ToString();
			// The best distance is floored for display; for example, 87.9 shows as 87  M.
			BestTxt.text= Mathf.Floor(BestDistance) + "  M";
			TargetTxt.text= Targets+"/" + TotalTargets.ToString();
			if ((MyMenu.levels4no >= 1) || (MyMenu.levels5no >= 1)) {
				TimeTxt.text = "Time:" + displayMinutes.ToString ();
			
			}
            // Re-applied every frame, so the gameplay panel comes back right after a pause ends.
            Level_Complete.SetActive(false);
            Level_Failed.SetActive(false);
            Level_Pause.SetActive(false);
            GamePlay.SetActive(true);
        }
    }

	/// <summary>
	/// Called through Invoke from Update. It freezes time, shows the complete panel and saves
	/// progress once. For each mode whose level number is above the stored mapNlevels value, it
	/// writes that number; for example, levels3no 4 over a stored 2 writes 4. A mode not being
	/// played has level number 0, so it never passes the stored value.
	/// </summary>
	public void level_complete(){
				Time.timeScale = 0.0001f;
			Level_Complete.SetActive(true);
			Level_Failed.SetActive(false);
			Level_Pause.SetActive(false);
			GamePlay.SetActive(false);

		if (isLevelCompAds == true) {
		
			if (MyMenu.levelsno > PlayerPrefs.GetInt("map1levels")) {
				print ("mode 1 completed");
				PlayerPrefs.SetInt ("map1levels", MyMenu.levelsno);
			} 
			if (MyMenu.levels2no > PlayerPrefs.GetInt("map2levels")) {
				print ("mode 2 completed");
				PlayerPrefs.SetInt ("map2levels", MyMenu.levels2no);
			}
			if (MyMenu.levels3no > PlayerPrefs.GetInt("map3levels")) {
				print ("mode 3 completed");
				PlayerPrefs.SetInt ("map3levels", MyMenu.levels3no);
			}
			if (MyMenu.levels4no > PlayerPrefs.GetInt("map4levels")) {
				print ("mode 3 completed");
				PlayerPrefs.SetInt ("map4levels", MyMenu.levels4no);
			}
			if (MyMenu.levels5no > PlayerPrefs.GetInt("map5levels")) {
				print ("mode 3 completed");
				PlayerPrefs.SetInt ("map5levels", MyMenu.levels5no);
			}

			if (MyMenu.levels6no > PlayerPrefs.GetInt("map6levels")) {
				print ("mode 3 completed");
				PlayerPrefs.SetInt ("map6levels", MyMenu.levels6no);
			}

			print ("Calling Admob Interstitial at Level Complete...............");
			AdsManager.Instance.Levelpaused();
			admobdemo.Instance.shownative ();
			
			AdsManager.Instance.showBanner();
			admobdemo.Instance.removebanner ();

isLevelCompAds = false;
		}
			
			// Stops the further calls that Update queued while the flag stayed set.
			CancelInvoke ("level_complete");


	}

    /// <summary>
    /// Each call adds 5 to Score, awCoins and the saved TotalCoins, so three calls give 15 each. It
    /// also records the distance, keeps the best one, and starts the 3-second distance popup.
    /// </summary>
    public void AddScore(int score, float distance)
    {
		awCoins += 5;
		scorePlus = 5;
		Score += scorePlus;
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + scorePlus);
        print("Score is :" + Score);
        lastestDistance = distance;

        if (distance > BestDistance)
        {
            BestDistance = distance;
        }
        showdistance = true;

        timeTemp = Time.time;
    }

    /// <summary>
    /// Reloads the current scene, and Start then resets the statics. The flags and the time scale
    /// are also cleared here before the load.
    /// </summary>
    public void Replay()
    {
        Time.timeScale = 1;
        FireBackTest.isHitBody = false;
        Level_Complete.SetActive(false);
        Level_Failed.SetActive(false);
        Level_Pause.SetActive(false);
        GamePlay.SetActive(false);
        isGameOver = false;
        isLevelComplete = false;
        isPause = false;
		admobdemo.Instance.removenative ();

       
		Application.LoadLevel (Application.loadedLevel);
    }

    /// <summary>
    /// Stores the mode that was being played in MyMenu.Complete by testing modes 1 to 6 in order
    /// and taking the first one whose level number is nonzero. It then loads scene index 1. If all
    /// six numbers are 0, Complete keeps its old value.
    /// </summary>
    public void Next()
    {
		loading.SetActive (true);
		admobdemo.Instance.removenative ();
		admobdemo.Instance.showbannerleft ();
		PlayerPrefs.SetInt ("admob", 0);
		Time.timeScale = 1;
		FireBackTest.isHitBody = false;
		timeTemp = Time.time;
		isLevelComplete = false;
		

		if (MyMenu.levelsno != 0) {
			MyMenu.Complete = 1;
		} else if (MyMenu.levels2no != 0) {
			MyMenu.Complete = 2;
		} 
		else if (MyMenu.levels3no != 0) {
			MyMenu.Complete = 3;
		} 
		else if (MyMenu.levels4no != 0) {
			MyMenu.Complete = 4;
		} 
		else if (MyMenu.levels5no != 0) {
			MyMenu.Complete = 5;
		} 
		else if (MyMenu.levels6no != 0) {
			MyMenu.Complete = 6;
		}

		Application.LoadLevel (1);
    }

    /// <summary>
    /// Sets the admob pref to 1, where Start and Next set it to 0. It then restores normal time and
    /// loads scene index 1.
    /// </summary>
    public void Home()
    {
		admobdemo.Instance.removebanner ();
		admobdemo.Instance.removenative ();

		AdsManager.Instance.ShowInterstitail ();
		AdsManager.Instance.showBanner ();
		AdsManager.Instance.showBanner1 ();

		admobdemo.Instance.showbannerleft ();
		admobdemo.Instance.showbannerleft ();


		PlayerPrefs.SetInt ("admob", 1);

		Time.timeScale = 1;
        FireBackTest.isHitBody = false;
        Application.LoadLevel(1);

    }

    /// <summary>
    /// Ends a pause, whether it comes from the resume button or from Escape. It rearms the pause
    /// ads and adds this pause to PauseEnd; for example, pausing at 10 and resuming at 14 adds 4
    /// seconds.
    /// </summary>
    public void Resumes()
    {
		admobdemo.Instance.removenative ();
		admobdemo.Instance.showbannerbottom ();
		Time.timeScale =1;
		isPauseAds = true;
        isPause = false;
        PauseEnd = Time.time - PauseStrt + PauseEnd;
    }
    /// <summary>
    /// Starts a pause. Update sees the flag on the next frame, slows time and swaps the panels.
    /// </summary>
    public void CallPause()
    {
        isPause = true;
        PauseStrt = Time.time;
		admobdemo.Instance.shownative ();
    }

    /// <summary>
    /// Opens an external store page through Application.OpenURL.
    /// </summary>
    public void ShootingGame()
    {
        Application.OpenURL("https://itunes.apple.com/us/app/frontline-modern-combat-sniper/id1331840822?mt=8");
    }
    /// <summary>
    /// Count shown against TotalTargets in TargetTxt. Start resets it to 0, since the static
    /// survives scene reloads.
    /// </summary>
    public static int Targets = 0;

}
