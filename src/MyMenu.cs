/*
 * Runs a Unity main-menu scene by switching panels on and off, toggling sound, running a
 * three-item weapon store and unlocking level buttons from saved progress. Awake restores the
 * sound setting. Start restores the equipped weapon, bought items, coin label, unlocked level
 * buttons and, when Complete is nonzero, a direct return to one map's level panel, all read from
 * PlayerPrefs. Button handlers change panel visibility and call the admobdemo and AdsManager
 * singletons, while Update fills the store labels and handles the Escape key. Choosing a level
 * writes public static fields for map, level and game mode, which keep their values across the
 * load of scene index 2.
 */
using UnityEngine;

using UnityEngine.UI;

public class MyMenu : MonoBehaviour {
	public GameObject Main_Menu;
	public GameObject Map_Menu;
	public GameObject Store_Menu;
	public GameObject Exit_Menu;
	public GameObject Loading;
	public GameObject Map1Levels;
    public GameObject Map2Levels;
    public GameObject Map3Levels;
    public GameObject Map4Levels;
    public GameObject Map5Levels;
    public GameObject Map6Levels;
	public GameObject map1;
	public GameObject map2;
	public GameObject map3;
	public GameObject map4;
	public GameObject map5;
	public GameObject map6;
	public GameObject buy1btn;
	public GameObject buy2btn;
    public GameObject Coinspanel;
    public GameObject[] Store_Object;
	public GameObject[] equip;
	public Text Coins;
    public Text name;
    public Text firetype;
    public Text firerate;
    public Text kickpower;
    public Text magzinesize;
	public Text SentVal;
	/// <summary>
	/// Static values belong to the class, not to this component, so they outlive the menu object
	/// when another scene loads.
	/// </summary>
	public static float stValue=0;
	public GameObject SoundIn;
    public GameObject SoundOut;
    public AudioClip Soundclip;
 	public AudioClip VoiceClip;
	private AudioSource source;
	/// <summary>
	/// Position of the store item currently shown in Store_Object. Next and Previous keep it
	/// between 0 and 2, and Update picks the store labels from it.
	/// </summary>
	private int index;
	public Slider slidVal;

    private void Awake() //Initialization of variables
    {
        // Writes the stored coin total back under its own key. GetInt returns 0 for a missing key,
        // so on a fresh install this creates the key with 0.
        PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins"));
        source = transform.GetComponent<AudioSource>();
        // The -1 default tells "never saved" apart from a saved 0 (muted). A first run is treated
        // as sound on and stores 1, so later runs take one of the branches below.
        if (PlayerPrefs.GetInt("sound", -1) == -1)
        {
            AudioListener.pause = false;
            SoundIn.SetActive(true);
            SoundOut.SetActive(false);
            source.clip = Soundclip;
            source.Play();
            PlayerPrefs.SetInt("sound", 1);
            PlayerPrefs.Save();
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            // Saved 1 means sound on: unpause global audio, show the sound-on button and start the
            // menu clip.
            AudioListener.pause = false;
            SoundOut.SetActive(false);
            SoundIn.SetActive(true);
            source.clip = Soundclip;
            source.Play();

        }
        else
        {
            // Any other saved value, in practice 0 from Sound(), pauses every AudioSource through
            // the listener and shows the sound-off button. The clip is not started.
            AudioListener.pause = true;
            SoundOut.SetActive(true);
            SoundIn.SetActive(false);

        }
       
    }
	void Start ()
    {
		
		// Menu ad layout: drop the native ad and show the banners that Exit, Escape and the level
		// handlers hide.
		admobdemo.Instance.removenative();
		admobdemo.Instance.showbannerleft();
		AdsManager.Instance.showBanner();
		AdsManager.Instance.showBanner1();
		// Both mode flags start false here, so a fresh menu load carries no mode from an earlier
		// level into the next choice.
		timemodebool=false;
		healthmodebool=false;
		// A missing "1stintall" key reads as 0, so this block runs once per install. It selects
		// weapon one as equipped and then marks the install as done.
		if(PlayerPrefs.GetInt("1stintall")==0)
		{
			
			equip[0].SetActive(false);
			equip[1].SetActive(true);
			equip[2].SetActive(true);
			weaponno=0;
			PlayerPrefs.SetInt("1stintall",1);
		}
		// currentWeapon holds the 1-based weapon chosen by Equip1 to Equip3. The equip button of
		// the chosen weapon is hidden, the other two are shown, and weaponno gets the 0-based
		// index, for example 3 gives weaponno 2. A value of 0 matches no branch and leaves the
		// first-install choice in place.
		if (PlayerPrefs.GetInt("currentWeapon") == 1)
        {
            
			equip[0].SetActive(false);
            equip[1].SetActive(true);
            equip[2].SetActive(true);
            weaponno = 0;
        }
        else if (PlayerPrefs.GetInt("currentWeapon") == 2)
        {
            
			equip[1].SetActive(false);
            equip[0].SetActive(true);
            equip[2].SetActive(true);
			weaponno = 1;
        }
        else if (PlayerPrefs.GetInt("currentWeapon") == 3)
        {
            
			equip[2].SetActive(false);
            equip[0].SetActive(true);
            equip[1].SetActive(true);
			weaponno = 2;
        }
		
		// Coin label and purchase state must be read again on every menu load because buy1 and
		// buy2 only change them during this scene.
		Coins.text=PlayerPrefs.GetInt("TotalCoins").ToString();
		// Weapon1 and Weapon2 are set to 1 by buy1 and buy2. Hiding the buy buttons here keeps a
		// bought item from being offered again.
		if(PlayerPrefs.GetInt("Weapon1")==1)
			{
				buy1btn.SetActive(false);
			}
		if(PlayerPrefs.GetInt("Weapon2")==1)
			{
				buy2btn.SetActive(false);
			}
		
		// A nonzero Complete opens the level panel of map 1 to 6 directly instead of the main
		// menu. Each branch resets Complete to 0 afterwards, so the next menu load starts at the
		// main menu again.
		if (Complete == 0)
        {

            Main_Menu.SetActive(true);
            Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
        }
        else if (Complete == 1)
        {

            Main_Menu.SetActive(false);
            Map_Menu.SetActive(false);
            Store_Menu.SetActive(false);
            Exit_Menu.SetActive(false);
            Map1Levels.SetActive(true);
            Map2Levels.SetActive(false);
			mode_1.SetActive(true);
        	mode_2.SetActive(true);
        	mode_3.SetActive(true);
            Complete = 0;
        }
        else if (Complete == 2)
        {

            Main_Menu.SetActive(false);
            Map_Menu.SetActive(false);
            Store_Menu.SetActive(false);
            Exit_Menu.SetActive(false);
            Map1Levels.SetActive(false);
            Map2Levels.SetActive(true);
            Map3Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map5Levels.SetActive(false);
            Map6Levels.SetActive(false);
			mode_1.SetActive(true);
        	mode_2.SetActive(true);
        	mode_3.SetActive(true);
            Complete = 0;
        }
        else if (Complete == 3)
        {

            Main_Menu.SetActive(false);
            Map_Menu.SetActive(false);
            Store_Menu.SetActive(false);
            Exit_Menu.SetActive(false);
            Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map5Levels.SetActive(false);
            Map3Levels.SetActive(true);
            Map6Levels.SetActive(false);
			mode_1.SetActive(true);
        	mode_2.SetActive(true);
        	mode_3.SetActive(true);
            Complete = 0;
        }
        else if (Complete == 4)
        {

            Main_Menu.SetActive(false);
            Map_Menu.SetActive(false);
            Store_Menu.SetActive(false);
            Exit_Menu.SetActive(false);
            Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map3Levels.SetActive(false);
			Map4Levels.SetActive(true);
            Map5Levels.SetActive(false);
            Map6Levels.SetActive(false);
			// Maps 4 and 5 use the mode_4 and mode_5 buttons, which mode_selection shows for
			// "mode2". Maps 1 to 3 use mode_1 to mode_3, shown for "mode1".
			mode_5.SetActive(true);
        	mode_4.SetActive(true);
            Complete = 0;
        }
        else if (Complete == 5)
        {

            Main_Menu.SetActive(false);
            Map_Menu.SetActive(false);
            Store_Menu.SetActive(false);
            Exit_Menu.SetActive(false);
            Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map3Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map6Levels.SetActive(false);
			Map5Levels.SetActive(true);
			mode_5.SetActive(true);
        	mode_4.SetActive(true);
            Complete = 0;
        }
        else if (Complete == 6)
        {

            Main_Menu.SetActive(false);
            Map_Menu.SetActive(false);
            Store_Menu.SetActive(false);
            Exit_Menu.SetActive(false);
            Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map3Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map5Levels.SetActive(false);
            Map6Levels.SetActive(true);
            Complete = 0;
        }
		 print(PlayerPrefs.GetInt("map1levels"));
	 
		
        // Unlocks level buttons from the saved progress count, using child order under map1 as
        // level order. Below the cap, count n enables children 0 to n. For example, 2 enables
        // three buttons and 0 enables only the first. At 6 or more the loop stops one short, so 6
        // enables children 0 to 5. Each following map uses the same rule with its own key.
        if (PlayerPrefs.GetInt("map1levels") < 6)
        {
			
            for (int i = 0; i <= PlayerPrefs.GetInt("map1levels"); i++)
            {
                map1.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            for (int i = 0; i <= PlayerPrefs.GetInt("map1levels") - 1; i++)
            {
                map1.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        if (PlayerPrefs.GetInt("map2levels") < 6)
        {
            
            for (int i = 0; i <= PlayerPrefs.GetInt("map2levels"); i++)
            {
                map2.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            for (int i = 0; i <= PlayerPrefs.GetInt("map2levels") - 1; i++)
            {
                map2.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        if (PlayerPrefs.GetInt("map3levels") < 6)
        {
            
            for (int i = 0; i <= PlayerPrefs.GetInt("map3levels"); i++)
            {
                map3.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            for (int i = 0; i <= PlayerPrefs.GetInt("map3levels") - 1; i++)
            {
                map3.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        if (PlayerPrefs.GetInt("map4levels") < 6)
        {
           
            for (int i = 0; i <= PlayerPrefs.GetInt("map4levels"); i++)
            {
                map4.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            for (int i = 0; i <= PlayerPrefs.GetInt("map4levels") - 1; i++)
            {
                map4.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        if (PlayerPrefs.GetInt("map5levels") < 6)
        {
            
            for (int i = 0; i <= PlayerPrefs.GetInt("map5levels"); i++)
            {
                map5.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            for (int i = 0; i <= PlayerPrefs.GetInt("map5levels") - 1; i++)
            {
                map5.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        // Map 6 uses a cap of 10 instead of 6. A count of 9 enables children 0 to 9, and 10 also
        // enables children 0 to 9.
        if (PlayerPrefs.GetInt("map6levels") < 10)
        {
           
            for (int i = 0; i <= PlayerPrefs.GetInt("map6levels"); i++)
            {
                map6.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            for (int i = 0; i <= PlayerPrefs.GetInt("map6levels") - 1; i++)
            {
                map6.transform.GetChild(i).GetComponent<Button>().interactable = true;
            }
        }
       
    }
	/// <summary>
	/// levels holds the map whose panel was opened last: 1 to 6, set by Map1 to Map6 and by
	/// mode_selection("mode3").
	/// </summary>
	public static int levels;
	/// <summary>
	/// Level index per map. Each MapNlevels handler writes its own field and zeroes the other five,
	/// so at most one is nonzero when scene 2 loads.
	/// </summary>
	public static int levelsno;
	public static int levels2no;
	public static int levels3no;
	public static int levels4no;
	public static int levels5no;
	public static int levels6no;
	/// <summary>
	/// Read once in Start to choose a level panel and then reset to 0. BacktoMode3 also clears it.
	/// </summary>
	public static int Complete;
	/// <summary>
	/// 0-based index of the equipped weapon, matching currentWeapon minus one.
	/// </summary>
	public static int weaponno;
	/// <summary>
	/// Escape toggle state. Exit sets it to true, so the next Escape returns to the main menu
	/// instead of reopening the exit panel.
	/// </summary>
	private bool isQuit;


	void Update () {	
		// Store labels are refreshed only when none of the listed panels is active and the store
		// panel is.
		if(Main_Menu.activeSelf||Exit_Menu.activeSelf||Map1Levels.activeSelf||Map2Levels.activeSelf||Map3Levels.activeSelf||Loading.activeSelf)
		{}
		else if(Store_Menu.activeSelf)
		{
			// Labels are rewritten every frame from index, so Next and Previous need no extra call
			// to update the text.
			if(index==0)
			{
				name.text="M24";
				firetype.text="Single";
				firerate.text="0.5";
				magzinesize.text="1";
			}
			else if(index==1)
			{
				name.text="KSVK 12.7";
				firetype.text="Semi";
				firerate.text="0.2";
				magzinesize.text="7";
			}
			else if(index==2)
			{
				name.text="Ak 47 Sniper";
				firetype.text="Auto";
				firerate.text="0.1";
				magzinesize.text="14";
			}
		}
        // Each Escape press flips isQuit. The first press shows the exit panel, the next one
        // returns to the main menu with its coin panel, and the ad calls run on every press.
        if (Input.GetKeyUp(KeyCode.Escape))
        { 
			Main_Menu.SetActive(isQuit);
			if(isQuit)
			{
				Coinspanel.SetActive(true);
			}
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(!isQuit);
            isQuit=!isQuit;
			admobdemo.Instance.shownative();
			AdsManager.Instance.Levelquit();
			admobdemo.Instance.removebanner();
			AdsManager.Instance.hideBanner1();
        }
    }
	public void Play()
	{
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(true);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
	}
	/// <summary>
	/// Same panel change as Play: only the map menu is left visible.
	/// </summary>
	public void Map()
	{
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(true);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
	}
	public void Store()
	{
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(true);
			Exit_Menu.SetActive(false);
	}
    /// <summary>
    /// Flips the saved sound flag. Saved 1 mutes and stores 0. Anything else, including a missing
    /// key, unmutes, restarts the menu clip and stores 1. Save writes the change to disk at once.
    /// </summary>
    public void Sound()
    {
        if (PlayerPrefs.GetInt("sound") == 1)
        {
            AudioListener.pause = true;
            SoundOut.SetActive(true);
            SoundIn.SetActive(false);
            PlayerPrefs.SetInt("sound", 0);
            PlayerPrefs.Save();
        }
        else
        {
            AudioListener.pause = false;
            SoundOut.SetActive(false);
            SoundIn.SetActive(true);
            source.clip = Soundclip;
            source.Play();
            PlayerPrefs.SetInt("sound", 1);
            PlayerPrefs.Save();
        }

    }
    /// <summary>
    /// Hides all four menu panels and nothing else. Settings does the same.
    /// </summary>
    public void NewGames()
	{
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
	}
	public void Settings()
	{
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
	}
	/// <summary>
	/// Hides the coin panel along with the menus, and shows the exit panel and exit ads. Setting
	/// isQuit to true makes the next Escape bring the main menu back.
	/// </summary>
	public void Exit()
	{
		admobdemo.Instance.shownative();
		admobdemo.Instance.removebanner();
		AdsManager.Instance.Levelquit();
		AdsManager.Instance.hideBanner1();
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
            Coinspanel.SetActive(false);
			Exit_Menu.SetActive(true);
			isQuit=true;
	}
	/// <summary>
	/// Starts map 1 level i in health mode. It records i in levelsno and zeroes the other map
	/// fields so the game scene sees a single choice, stops the menu music, shows the loading panel
	/// and loads scene index 2.
	/// </summary>
	public void Map1levels(int i)
	{
		healthmodebool=true;
		timemodebool=false;
		admobdemo.Instance.shownative();
		admobdemo.Instance.showbannerbottom();
    	AdsManager.Instance.hideBanner();
		levelsno=i;
		source.Stop();
		Loading.SetActive(true);
		levels2no=0;
		levels3no=0;
		levels5no=0;
		levels4no=0;
		levels6no=0;
		Application.LoadLevel(2);
		// Saved "admob" picks the full-screen ad: 0 calls ShowInterstitail, 1 calls showUnity, and
		// any other value shows none.
		if (PlayerPrefs.GetInt("admob") == 0)
        {
            AdsManager.Instance.ShowInterstitail();
        }
        if (PlayerPrefs.GetInt("admob") == 1)
        {
            AdsManager.Instance.showUnity();
        }
	
	}
	/// <summary>
	/// Same flow as Map1levels, with i stored in levels2no. Here the full-screen ad is requested
	/// before the fields are written and the scene is loaded.
	/// </summary>
	public void Map2levels(int i)
	{
		healthmodebool=true;
		timemodebool=false;
		admobdemo.Instance.shownative();
		admobdemo.Instance.showbannerbottom();
    	AdsManager.Instance.hideBanner();
		if (PlayerPrefs.GetInt("admob") == 0)
        {
            AdsManager.Instance.ShowInterstitail();
        }
        if (PlayerPrefs.GetInt("admob") == 1)
        {
            AdsManager.Instance.showUnity();
        }
		levels2no=i;
		source.Stop();
		Loading.SetActive(true);
		levelsno=0;
		levels3no=0;
		levels5no=0;
		levels4no=0;
		levels6no=0;
		Application.LoadLevel(2);

	}
	public void Map3levels(int i)
	{
		healthmodebool=true;
		timemodebool=false;
		admobdemo.Instance.shownative();
		admobdemo.Instance.showbannerbottom();
    	AdsManager.Instance.hideBanner();
		if (PlayerPrefs.GetInt("admob") == 0)
        {
            AdsManager.Instance.ShowInterstitail();
        }
        if (PlayerPrefs.GetInt("admob") == 1)
        {
            AdsManager.Instance.showUnity();
        }
		levels3no=i;
		source.Stop();
		Loading.SetActive(true);
		levels2no=0;
		levelsno=0;
		levels5no=0;
		levels4no=0;
		levels6no=0;
		Application.LoadLevel(2);
			
	}
	/// <summary>
	/// Maps 4 and 5 set timemodebool instead of healthmodebool. Otherwise they follow the same
	/// steps as maps 2 and 3.
	/// </summary>
	public void Map4levels(int i)
	{
		healthmodebool=false;
		timemodebool=true;
		admobdemo.Instance.shownative();
		admobdemo.Instance.showbannerbottom();
    	AdsManager.Instance.hideBanner();
		if (PlayerPrefs.GetInt("admob") == 0)
        {
            AdsManager.Instance.ShowInterstitail();
        }
        if (PlayerPrefs.GetInt("admob") == 1)
        {
            AdsManager.Instance.showUnity();
        }
		levels4no=i;
		source.Stop();
		Loading.SetActive(true);
		levels2no=0;
		levelsno=0;
		levels3no=0;
		levels5no=0;
		levels6no=0;
		Application.LoadLevel(2);
			
	}
	public void Map5levels(int i)
	{
		healthmodebool=false;
		timemodebool=true;
		admobdemo.Instance.shownative();
		admobdemo.Instance.showbannerbottom();
    	AdsManager.Instance.hideBanner();
		if (PlayerPrefs.GetInt("admob") == 0)
        {
            AdsManager.Instance.ShowInterstitail();
        }
        if (PlayerPrefs.GetInt("admob") == 1)
        {
            AdsManager.Instance.showUnity();
        }
		levels5no=i;
		source.Stop();
		Loading.SetActive(true);
		levels2no=0;
		levelsno=0;
		levels3no=0;
		levels4no=0;
		levels6no=0;
		Application.LoadLevel(2);
			
	}
	/// <summary>
	/// Stores i in levels6no and sets timemodebool. It makes no full-screen ad call and leaves
	/// healthmodebool at its current value.
	/// </summary>
	public void Map6levels(int i)
	{
			timemodebool=true;

		levels6no=i;
		source.Stop();
		Loading.SetActive(true);
		levels2no=0;
		levelsno=0;
		levels3no=0;
		levels4no=0;
		levels5no=0;
		 admobdemo.Instance.shownative();
		admobdemo.Instance.showbannerbottom();
    	AdsManager.Instance.hideBanner();

		Application.LoadLevel(2);
			
	}
	/// <summary>
	/// Also writes levels6no, but sets healthmodebool and leaves timemodebool at its current value.
	/// It also runs the admob full-screen ad choice before loading scene 2.
	/// </summary>
	public void Map7levels(int i)
	{
		levels6no=i;
		source.Stop();
		Loading.SetActive(true);
		levels2no=0;
		levelsno=0;
		levels3no=0;
		levels4no=0;
		levels5no=0;
		if (PlayerPrefs.GetInt("admob") == 0)
        {
            AdsManager.Instance.ShowInterstitail();
        }
        if (PlayerPrefs.GetInt("admob") == 1)
        {
            AdsManager.Instance.showUnity();
        }
			healthmodebool=true;
    		admobdemo.Instance.shownative();
		admobdemo.Instance.showbannerbottom();
    	AdsManager.Instance.hideBanner();
		Application.LoadLevel(2);
			
	}
	/// <summary>
	/// Game-mode flags read after scene 2 loads. Start clears both, and each level handler sets one
	/// or both before loading.
	/// </summary>
	public static bool timemodebool;
	public static bool healthmodebool;
	/// <summary>
	/// Returns from the map buttons of a mode to the mode choice panel by hiding all six mode
	/// button groups.
	/// </summary>
	public void backmode()
	{
		back_menu.SetActive(true);
		back_mode.SetActive(false);
		mode_panel.SetActive(true);
		mode_1.SetActive(false);
		mode_2.SetActive(false);
		mode_3.SetActive(false);
		mode_4.SetActive(false);
		mode_5.SetActive(false);
		mode_6.SetActive(false);		
	}
    public GameObject mode_1;
	public GameObject mode_2;
	public GameObject mode_3;
	public GameObject mode_4;
	public GameObject mode_5;
	public GameObject mode_6;

	public GameObject mode_panel;
	public GameObject back_mode;
	public GameObject back_menu;
	/// <summary>
	/// Shows the map buttons for one mode and hides the mode panel. "mode1" shows mode_1 to mode_3
	/// and "mode2" shows mode_4 and mode_5. "mode3" shows mode_6, hides the map menu and sets
	/// levels to 6. Any other string changes nothing.
	/// </summary>
	public void mode_selection(string mode)
	{
		if(mode=="mode1")
		{
		mode_1.SetActive(true);
		mode_2.SetActive(true);
		mode_3.SetActive(true);
		mode_panel.SetActive(false);
		back_mode.SetActive(true);
			
		}
		if(mode=="mode2")
		{
		mode_1.SetActive(false);
		mode_2.SetActive(false);
		mode_3.SetActive(false);
			
		mode_4.SetActive(true);
		mode_5.SetActive(true);
		mode_panel.SetActive(false);
		back_mode.SetActive(true);
		}
		if(mode=="mode3")
		{
		mode_1.SetActive(false);
		mode_2.SetActive(false);
		mode_3.SetActive(false);
		mode_4.SetActive(false);
		mode_5.SetActive(false);
			
		mode_6.SetActive(true);

			Map_Menu.SetActive(false);
		mode_panel.SetActive(false);
		back_mode.SetActive(true);
		levels=6;
		}
	}

	/// <summary>
	/// Buys weapon 1 for 500 coins only when the saved total covers it. For example, 620 becomes
	/// 120, Weapon1 is stored as 1 and the buy button is hidden. With 499 nothing changes.
	/// </summary>
	public void buy1()
	{
		if(PlayerPrefs.GetInt("TotalCoins")>=500)
			{
				PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")-500);
				PlayerPrefs.SetInt("Weapon1",1);
				buy1btn.SetActive(false);
				Coins.text=PlayerPrefs.GetInt("TotalCoins").ToString();
			}
	}
	/// <summary>
	/// Same as buy1 with a price of 700 and the Weapon2 key. For example, 700 becomes 0.
	/// </summary>
	public void buy2()
	{
		if(PlayerPrefs.GetInt("TotalCoins")>=700)
			{
				PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")-700);
				PlayerPrefs.SetInt("Weapon2",1);
				buy2btn.SetActive(false);
				Coins.text=PlayerPrefs.GetInt("TotalCoins").ToString();
			}
	}

	/// <summary>
	/// Closes every level panel and returns to the map menu with the mode panel hidden, restarting
	/// the menu music that Map1 to Map6 stopped.
	/// </summary>
	public void BacktoMode()
	{
		source.Play();
			Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map3Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map5Levels.SetActive(false);
            Map6Levels.SetActive(false);
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(true);
			mode_panel.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
		
	}
	/// <summary>
	/// As BacktoMode, and also swaps the back buttons, showing back_mode and hiding back_menu.
	/// </summary>
	public void BacktoMode1()
	{
		source.Play();
			Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map3Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map5Levels.SetActive(false);
            Map6Levels.SetActive(false);
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(true);
			mode_panel.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
			back_menu.SetActive(false);
		back_mode.SetActive(true);
		
	}
	/// <summary>
	/// As BacktoMode, and also clears Complete so a later Start opens the main menu.
	/// </summary>
	public void BacktoMode3()
	{
		source.Play();
			Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map3Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map5Levels.SetActive(false);
            Map6Levels.SetActive(false);
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(true);
			mode_panel.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
			Complete=0;

	}
	/// <summary>
	/// Goes all the way back to the main menu with the mode panel and back_menu shown, the reverse
	/// of BacktoMode1's button state.
	/// </summary>
	public void BacktoMode2()
	{
		source.Play();
			Map1Levels.SetActive(false);
            Map2Levels.SetActive(false);
            Map3Levels.SetActive(false);
            Map4Levels.SetActive(false);
            Map5Levels.SetActive(false);
            Map6Levels.SetActive(false);
			Main_Menu.SetActive(true);
			Map_Menu.SetActive(false);
			mode_panel.SetActive(true);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
			back_menu.SetActive(true);
		back_mode.SetActive(false);
		
	}

	/// <summary>
	/// Opens a store page through the platform's URL handler. More, Flying and ShootingGame work
	/// the same way with their own pages.
	/// </summary>
	public void Rate()
	{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
	}
	public void More()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	public void Share()
	{
	}
	/// <summary>
	/// Main menu with the coin panel, plus the same banner setup as Start. This undoes the ad and
	/// panel state left by Exit.
	/// </summary>
	public void Menu()
	{
		admobdemo.Instance.showbannerleft();
		AdsManager.Instance.showBanner1();
		admobdemo.Instance.removenative();
			Main_Menu.SetActive(true);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
            Coinspanel.SetActive(true);


	}
	/// <summary>
	/// Opens map 1's level panel and records 1 in levels. Map2 to Map6 do the same for their own
	/// panel and number. Menu music stops here and restarts in the BacktoMode handlers.
	/// </summary>
	public void Map1()
	{
		source.Stop();
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Map1Levels.SetActive(true);
			Exit_Menu.SetActive(false);
			levels=1;

	}

	public void Map3()
	{
		source.Stop();
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Map3Levels.SetActive(true);
			Exit_Menu.SetActive(false);
			levels=3;
	}
		public void Map4()
	{
		source.Stop();
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Map4Levels.SetActive(true);
			Exit_Menu.SetActive(false);
			levels=4;
	}
	public void Map5()
	{
		source.Stop();
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Map5Levels.SetActive(true);
			Exit_Menu.SetActive(false);
			levels=5;
	}
	public void Map6()
	{
		source.Stop();
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Map6Levels.SetActive(true);
			Exit_Menu.SetActive(false);
			levels=6;
	}	
	public void Map2()
	{
		source.Stop();
			Main_Menu.SetActive(false);
			Map_Menu.SetActive(false);
			Store_Menu.SetActive(false);
			Exit_Menu.SetActive(false);
			Map2Levels.SetActive(true);
			levels=2;
	}	
	public void Item1()
	{
	}
	public void Item2()
	{
	}
	public void Item3()
	{
	}
	

	/// <summary>
	/// Application.Quit ends the player build and is ignored in the editor.
	/// </summary>
	public void ExitYes()
	{
		Application.Quit();
	}
	/// <summary>
	/// Marks weapon 1 as equipped by hiding its own equip button and showing the other two. It
	/// saves the 1-based choice for Start and sets the 0-based weaponno. Equip2 and Equip3 follow
	/// the same pattern, for example Equip2 stores 2 and sets weaponno to 1.
	/// </summary>
	public void Equip1()
	{
		equip[0].SetActive(false);
		print("1 pressed");
		equip[1].SetActive(true);
		equip[2].SetActive(true);
		PlayerPrefs.SetInt("currentWeapon",1);
		weaponno=0;
		
	}
	public void Equip2()
	{
		equip[1].SetActive(false);
		equip[0].SetActive(true);
		equip[2].SetActive(true);
		PlayerPrefs.SetInt("currentWeapon",2);
		weaponno=1;

	}
	public void Equip3()
	{
		equip[2].SetActive(false);
		equip[1].SetActive(true);
		equip[0].SetActive(true);
		PlayerPrefs.SetInt("currentWeapon",3);
		weaponno=2;
		
	}
	/// <summary>
	/// Moves to the next store item by hiding the current Store_Object entry and showing the next
	/// one. At index 2 it does nothing, so Store_Object needs at least three entries.
	/// </summary>
	public void Next()
	{
		if (index < 2)
		{
			
			Store_Object[index].SetActive(false);
			index++;
			Store_Object[index].SetActive(true);
			
		}
	}
	/// <summary>
	/// Mirror of Next: at index 0 it does nothing, otherwise it shows the entry before the current
	/// one.
	/// </summary>
	public void Previous()
	{
		if (index > 0)
		{
			Store_Object[index].SetActive(false);
			index--;
			Store_Object[index].SetActive(true);
			
		}
	}
	public void Flying()
	{
		Application.OpenURL("https://itunes.apple.com/us/app/example-flying-game/id0000000001?mt=8");
	}

	public void ShootingGame()
	{
		Application.OpenURL("https://itunes.apple.com/us/app/example-shooting-game/id0000000002?mt=8");
	}
}
