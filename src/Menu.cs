/*
 * Drives the main menu scene: which menu screen is shown, the portal camera move from the title
 * into the level selector, level unlocking and launch, note and completion counts read from
 * PlayerSave, cross-promotion images fetched from a server, and a small tweening system for UI
 * objects. Static fields such as currentScreen, screenToReturnToId, lastLevel and currentMenu
 * outlive the scene, so a player returning from a level lands on the right selector page. Button
 * handlers only change that state, and Update applies it every frame by switching screens,
 * overlays and cameras. Level launches go through loadLevel, which records a level id that Update
 * turns into a white fade followed by loading the "Ads" scene. Awake loads the save, the audio and
 * the currentMenu reference, which Start and the static helpers then rely on.
 */
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Assets.SimpleAndroidNotifications;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using NotificationManager = Assets.SimpleAndroidNotifications.NotificationManager;
using UnityEngine.Video;
using System;

public class Menu : MonoBehaviour
{
    /// <summary>
    /// When true, canLevelBePlayed lets every level through, whatever is finished or collected.
    /// </summary>
    public const bool DEVELOPER_MODE = false;
#pragma warning disable 

    /// <summary>
    /// Level ids in this class are 1-based values taken from levelMapping, and the save arrays are
    /// indexed by id - 1.
    /// </summary>
    public const int OUTRO_LEVEL_INDEX = 17;

    /// <summary>
    /// Positions in the episode row, not level ids, used to recognise the two bonus slots.
    /// </summary>
    private const int BONUS_LEVEL_1 = 18;
    private const int BONUS_LEVEL_2 = 19;

    /// <summary>
    /// Level ids that can be loaded directly, bypassing the row position used by ordinary level
    /// buttons.
    /// </summary>
    public const int FARAWAY_1_SECRET_LEVEL = 102;

    public const int FARAWAY_2_SECRET_LEVEL = 20;

    public const int FARAWAY_3_SECRET_LEVEL = 59;

    public const int FARAWAY_4_SECRET_LEVEL = 133;
    public const int FARAWAY_3_ENDING = 63;
    public const int FARAWAY_4_ENDING = 132;

    /// <summary>
    /// Set only by runSecretLevel and cleared in Awake; when the portal transition ends, it makes
    /// Update load FARAWAY_3_SECRET_LEVEL instead of opening the level selector.
    /// </summary>
    private static bool goToSecretLevel = false;

    /// <summary>
    /// Collected-note totals needed for the first and second bonus buttons; Start and Update
    /// compare calculateFoundNoteCount against these.
    /// </summary>
    public static int[] bonusLevelRequirements = new int[] { 12, 21 };

    private int clickCountCredits = 0;

    /// <summary>
    /// One row per episode, each row listing level ids in the order the level buttons show them.
    /// Only the row at episodeIndex is read in this class, so button i opens level id
    /// levelMapping[3][i].
    /// </summary>
    public static int[][] levelMapping = new int[][]
    {
        new int[]{1, 3, 2, 4, 8, 5, 7, 6, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 81, 82},

        new int[]{21, 36, 31, 35, 26, 37, 33, 38, 25, 29, 27, 34, 24, 22, 30, 32, 23, 28, 71, 72},

        new int[]{41, 42, 61, 54, 55, 53, 45, 49, 60, 51, 44, 47, 50, 43, 48, 56, 58, 52, 46, 57},

        new int[]{111, 118, 116, 113, 115, 124, 120, 121, 117, 112, 114, 122, 126, 127, 119, 131, 123, 125},
    };

    /// <summary>
    /// Selects the levelMapping row used everywhere here, including note counting, completion
    /// percentage and resetSave.
    /// </summary>
    public const int episodeIndex = 3;

    public GameObject screenOverlay;

    public GameObject loadingObject;

    public GameObject worldCaption;

    /// <summary>
    /// 0 means no load is pending, -1 means a scene load has already been requested, and any other
    /// value is the level id waiting for the fade to finish. Because loadLevel only writes while
    /// this is 0, clicks after the first are ignored.
    /// </summary>
    private int loadLevelSignal = 0;
    /// <summary>
    /// Time at which the pending load began, or -1. Update fades the overlay to white over 0.5 s
    /// from here before it loads.
    /// </summary>
    private float loadLevelSignalTimestamp = -1;
    public LevelButton[] levelButtons;
    public GameObject[] pages;

    private int page = 0;

    public GameObject levelScreen;
    public GameObject playScreen;
    public GameObject optionsScreen;
    public GameObject rateNowScreen;
    public GameObject creditsScreen;
    public GameObject promoAdScreen;
    public GameObject startBuyScreen;
    public GameObject adScreen;
    public GameObject allNotesScreen;
    public GameObject continueScreen;
    public GameObject eraseWarningScreen;
    public ScrollRect scrollRect;

    public Text musicSetting;
    public Text soundSetting;
    public Text completed;

    public Image moreGameFront;
    public Image moreGameEnd;
    public Image promoImage;
    public string showPromoImageLastUrl = string.Empty;
    public Image adImage;

    public GameObject loading;

    public GameObject[] allNotesLevelButtons;

    public Note[] allNotesArray;

    public Slider leftSlider;
    public Slider rightSlider;
    public Slider leftSliderFull;
    public Slider rightSliderFull;

    /// <summary>
    /// Static, so the shown screen survives scene reloads; Start switches it to LevelSelector when
    /// a level was just played.
    /// </summary>
    private static Screens currentScreen = Screens.Intro;

    // Core data
    
    private static int currentLevel = -1;
    /// <summary>
    /// Level id of the level the player came back from, or -1. Start uses it to scroll the selector
    /// back to that level's page.
    /// </summary>
    public static int lastLevel = -1;
    /// <summary>
    /// Read once in Start to decide whether to scroll on to the next level's page, then cleared
    /// there so a later menu load does not repeat it.
    /// </summary>
    public static bool finishedLastLevelSignal = false;
    /// <summary>
    /// Screen that back buttons on the promo, buy and erase-warning screens return to. Awake resets
    /// it to None.
    /// </summary>
    private static Screens screenToReturnToId = Screens.None;
    public static bool wasMenuLoaded_debug = false;
    
    // Internal
    private float startTimestamp;
    /// <summary>
    /// Copy of finishedLastLevelSignal taken in Start before that static is cleared; it picks the
    /// tinted fade-in in Update.
    /// </summary>
    private bool wasLastLevelFinished;

    //portal
    private Vector3[] portalOriginals = new Vector3[2] { Vector3.zero, Vector3.zero };
    /// <summary>
    /// Start time of the one-second camera move into the portal, or -1 when idle; play refuses to
    /// start another while this is set.
    /// </summary>
    private float portalTimestamp = -1;
    /// <summary>
    /// Start time of the half-second camera pull-back after leaving the level selector; it only
    /// runs while portalTimestamp is negative.
    /// </summary>
    private float portalReturnTimestamp = -1;
    /// <summary>
    /// Start time of the half-second fade-out that reveals the level selector after the portal
    /// move, or -1.
    /// </summary>
    private float menuTimestamp = -1;
    /// <summary>
    /// Start time of the half-second fade to white when leaving the level selector; when it
    /// completes, the screen becomes Intro and the pull-back starts.
    /// </summary>
    private float menuReturnTimestamp = -1;
    /// <summary>
    /// Runs from 0 at rest to 1 fully inside the portal and scales how far both cameras are pushed
    /// along their forward axis.
    /// </summary>
    private float cameraOffset = 0;
    /// <summary>
    /// SmoothDamp velocity for the move into the portal, kept apart from the outward velocity so
    /// the two moves do not disturb each other.
    /// </summary>
    private float cameraVelocityIn = 0;
    private float cameraVelocityOut = 0;

    public RectTransform buyPage;
    /// <summary>
    /// Config value for the ad image as read from the server config, stored without the base URL.
    /// </summary>
    public static string promoAdImage = string.Empty;

    public RectTransform[] lockedPages;
    #region Menu functions
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static helpers below reach the live menu through
    /// it, and those that check it do nothing between scenes.
    /// </summary>
    private static Menu currentMenu = null;

    /// <summary>
    /// Lets code outside the menu start the portal transition with the secret-level flag set, so
    /// its end loads FARAWAY_3_SECRET_LEVEL.
    /// </summary>
    public static void runSecretLevel()
    {
        goToSecretLevel = true;
        currentMenu.play();
    }

    /// <summary>
    /// Runs before Start: it resets the static menu state, loads the save and audio, starts the
    /// cross-promo download, and adds a build-version label under the credits title.
    /// </summary>
    private void Awake()
    {
        goToSecretLevel = false;
        wasMenuLoaded_debug = true;

        // PlayerSave must be initialised before the next line reads PlayerSave.current.
        PlayerSave.init();
        this.legacyUnlock.SetActive(PlayerSave.current.areLevels6to9Unlocked());
        screenToReturnToId = Screens.None;
        // Must be set before Start, because changeUnlockButtonVisibility reads the menu through
        // this static.
        currentMenu = this;

        FindObjectOfType<MusicReferences>().init();
        AudioLib.load();
        AudioPlayer.init();

        AudioPlayer.playSoundtracks(AudioPlayer.menuSoundtracks);

        this.videoPlayer = this.GetComponent<VideoPlayer>();

        // Runs as a coroutine so the network fetch does not block the menu; it can switch the
        // screen to PromoAd later.
        StartCoroutine(this.loadURLsFromServer());

        // Built in code: a text object stretched along the bottom edge of the credits title, 35
        // units high, showing Application.version.
        GameObject versionSlot = new GameObject("BuildVersion");
        Text buildVersion = versionSlot.AddComponent<Text>();
        buildVersion.rectTransform.anchorMax = new Vector2(1f,0f);
        buildVersion.rectTransform.anchorMin = Vector2.zero;
        buildVersion.rectTransform.pivot = new Vector2(0.5f, 0f);
        buildVersion.transform.SetParent(this.creditsScreen.transform.Find("CreditsTitle").transform);
        buildVersion.fontSize = 30;
        buildVersion.rectTransform.offsetMin = new Vector2(0, 0);
        buildVersion.rectTransform.offsetMax = new Vector2(0, 35);
        buildVersion.font = Resources.GetBuiltinResource<Font>("Arial.ttf");
        buildVersion.alignment = TextAnchor.LowerCenter;
        buildVersion.text = Application.version;
        buildVersion.horizontalOverflow = HorizontalWrapMode.Overflow;

        // The whole credits title becomes a button with no visual transition; each tap swaps the
        // label between version and social user id, then checks the admin list.
        Button versionButton = this.creditsScreen.transform.Find("CreditsTitle").gameObject.AddComponent<Button>();
        versionButton.transition = Selectable.Transition.None;
        versionButton.onClick.AddListener(() =>
        {
            if (buildVersion.text == Application.version)
            {
                buildVersion.text = "UserId:" + Social.localUser.id; 
            }
            else
            {
                buildVersion.text = Application.version;
            }

            bool isAdmin = false;
            // The remotely configured adminUsers value is split on ';'. With no value, the list
            // holds one empty entry, which the check below skips, so no user matches.
            string[] users = RemoteSettings.GetString("adminUsers", string.Empty).Split(';');
            string myUserId = Social.localUser.id;
            Debug.Log("UserId: " + Social.localUser.id);
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i] == myUserId && users[i] != string.Empty)
                {
                    isAdmin = true;
                }
            }

            // Each tap by a listed user builds another unlock button and another debug text, as
            // nothing here checks for ones already created.
            if(isAdmin)
            {
                Transform bg = this.creditsScreen.transform.Find("Background");
                // Moves the credits background to sibling slot 5; later siblings draw on top, so
                // this changes which credits elements cover it.
                bg.SetSiblingIndex(5);

                GameObject unlockTextSlot = new GameObject("Activate Game");
                Text unlockText = unlockTextSlot.AddComponent<Text>();
                Button unlockButton = unlockTextSlot.gameObject.AddComponent<Button>();
                unlockTextSlot.gameObject.transform.SetParent(this.creditsScreen.transform);
                unlockText.transform.localScale = Vector3.one;
                unlockText.rectTransform.anchorMin = new Vector2(0,1);
                unlockText.rectTransform.anchorMax = new Vector2(1,1);
                unlockText.rectTransform.pivot = new Vector2(0.5f, 1f);
                unlockText.rectTransform.anchoredPosition = new Vector2(0f, 0f);
                unlockText.rectTransform.offsetMin = new Vector2(50, -150f);
                unlockText.fontSize = 50;
                unlockText.text = "Unlock game";
                unlockText.alignment = TextAnchor.MiddleCenter;
                unlockText.horizontalOverflow = HorizontalWrapMode.Overflow;
                unlockText.verticalOverflow = VerticalWrapMode.Overflow;
                unlockText.font = Resources.GetBuiltinResource<Font>("Arial.ttf");
                // Marks every level as finished and sets every note mask to 7, meaning all three
                // note bits; the changes stay in PlayerSave.current, since this handler does not
                // call flush.
                unlockButton.onClick.AddListener(()=>
                {
                    Debug.Log("Admin unlocking game");
                    int i;
                    for(i = 0; i < PlayerSave.current.levelFinished.Length; i++)
                    {
                        PlayerSave.current.levelFinished[i] = 1;
                    }

                    for (i = 0; i < PlayerSave.current.notesCollected.Length; i++)
                    {
                        PlayerSave.current.notesCollected[i] = 7;
                    }
                });


                GameObject debugTextSlot = new GameObject("Other");
                Text debugText = debugTextSlot.AddComponent<Text>();
                debugTextSlot.gameObject.transform.SetParent(this.creditsScreen.transform);
                debugText.transform.localScale = Vector3.one;
                debugText.rectTransform.anchorMin = new Vector2(0, 1);
                debugText.rectTransform.anchorMax = new Vector2(0, 1);
                debugText.rectTransform.offsetMin = new Vector2(0, 0);
                debugText.rectTransform.offsetMax = new Vector2(200, 50);
                debugText.rectTransform.anchoredPosition = new Vector2(0f, -300f);
                debugText.rectTransform.pivot = new Vector2(0, 1);
                debugText.fontSize = 40;
                debugText.horizontalOverflow = HorizontalWrapMode.Overflow;
                debugText.verticalOverflow = VerticalWrapMode.Overflow;
                debugText.font = Resources.GetBuiltinResource<Font>("Arial.ttf");
                // The stored useGameServices value goes through int into GameServicesState so its
                // enum name is printed.
                string dText = "Social status: " + (GameServicesState)((int)PlayerSave.current.useGameServices) + "\r\n";
                dText += "Application id: " + Application.cloudProjectId + "\r\n";
                dText += "SocialUser id: " + Social.localUser.id + "\r\n";
                dText += "Game version: " + Application.version + "\r\n";
                
                
                debugText.text = dText; 
                
            }
        });
    }

    private void OnDestroy()
    {
        currentMenu = null;
    }
    /// <summary>
    /// Runs after Awake: it initialises store, game services, ads and localisation, fills the
    /// completion and note texts, and restores the selector page when the player comes back from a
    /// level.
    /// </summary>
    private void Start() 
    {
        Products.init();

        GameServices.init();
        Menu.commonInit();

        this.startTimestamp = Time.time;
        // Rest positions of both cameras; the portal moves are offsets from these.
        this.portalOriginals[0] = this.cameras[0].transform.position;
        this.portalOriginals[1] = this.cameras[1].transform.position;
		// Example: with 18 levels, all finished and no notes, calculateCurrentPercentage returns
		// 50, so the label ends ": 50%".
		this.completed.text = Localization.lookupInDictionary("completed") + ": " + Menu.calculateCurrentPercentage() + "%";

        // Reads fixed slots of noteRequirements, bonusLevels and levelMapping; an exception here
        // is only logged, and the rest of Start still runs.
        try
        {
            int notesCount = Menu.calculateFoundNoteCount();
            this.noteRequirements[0].GetComponent<Text>().text = Localization.lookupInDictionary("collectNotes") + ": " + notesCount + "/" + bonusLevelRequirements[0];
            this.noteRequirements[1].GetComponent<Text>().text = Localization.lookupInDictionary("collectNotes") + ": " + notesCount + "/" + bonusLevelRequirements[1];
            // A requirement text is hidden once the note total reaches its threshold, e.g. 12
            // notes hides the first text but not the second, which needs 21.
            if (notesCount >= bonusLevelRequirements[0])
            {
                this.noteRequirements[0].SetActive(false);
            }

            if (notesCount >= bonusLevelRequirements[1])
            {
                this.noteRequirements[1].SetActive(false);
            }
            // These branches depend on the row length: with at most 18 entries nothing is hidden
            // here, with exactly 19 only the second bonus button and its text are hidden, and with
            // 20 or more nothing is.
            if (BONUS_LEVEL_1 >= levelMapping[3].Length)
            {
                // do nothing
            }
            else if (BONUS_LEVEL_2 >= levelMapping[3].Length)
            {
                this.bonusLevels[1].gameObject.SetActive(false);
                this.noteRequirements[1].SetActive(false);
            }
        }
        catch
        {
            Debug.LogError("You need to connect note connection texts in the menu");
        }

        // Short scroll delay for the normal case; it becomes 1 below when the view should move on
        // to the next level.
        this.scrollRect.GetComponent<PageScroll>().delay = 0.01f;
        if (Menu.lastLevel >= 0)
        {
            currentScreen = Screens.LevelSelector;

            // Position of the returning level in the row, or -1 if absent. -1 / 3 truncates to 0
            // in integer division, so an unknown level shows page 0.
            int levelIndex = System.Array.IndexOf<int>(Menu.levelMapping[Menu.episodeIndex], Menu.lastLevel);

            // Page total as counted here: 7 when the game is unlocked, otherwise 4, or 5 if levels
            // 6 to 9 are unlocked, plus one for an active bonus page.
            int pageCount = PlayerSave.current.gameUnlocked ? 7 : 4;
            if (PlayerSave.current.areLevels6to9Unlocked()) pageCount = PlayerSave.current.gameUnlocked ? 7 : 5;
            if (this.bonusPage.activeSelf)
            {
                pageCount++;
            }

            // Three level buttons per page. Example: levelIndex 7 gives page 2, and with pageCount
            // 4 the scroll unit position is 2 / 3, about 0.67.
            float lastScrollPosition = Mathf.Floor((float)(levelIndex / 3));
            if (levelIndex == BONUS_LEVEL_1 || levelIndex == BONUS_LEVEL_2)
            {
                // bonus level is always the last one
                lastScrollPosition = PlayerSave.current.gameUnlocked ? 6 : 4;
            }

            PageScroll pageScroll = this.scrollRect.GetComponent<PageScroll>();
            // unitPosition and endPosition are both set so the scroll starts on the played level's
            // page instead of sliding there.
            pageScroll.endPosition = pageScroll.unitPosition = Mathf.Clamp01((float)lastScrollPosition / (pageCount - 1));

            // Only a newly completed level moves the view on: endPosition is given the page after
            // the played one while unitPosition stays where it is. Example: finishing index 8
            // targets page 9 / 3 = 3.
            if (Menu.finishedLastLevelSignal && !CameraControls.levelAlreadyCompleted)
            {
                int nextLevelIndex = levelIndex + 1;
                float nextScrollPosition = Mathf.Floor((float)(nextLevelIndex / 3));
                if (levelIndex == BONUS_LEVEL_1)
                {
                    nextScrollPosition = PlayerSave.current.gameUnlocked ? 6 : 4;
                }

                if (levelIndex == BONUS_LEVEL_2)
                {
                    nextScrollPosition = PlayerSave.current.gameUnlocked ? 7 : 6;
                }

                pageScroll.delay = 1;
                pageScroll.endPosition = Mathf.Clamp01((float)nextScrollPosition / (pageCount - 1));
            }
        }

        // Buy UI is shown while the game is not unlocked; the helper only touches objects when
        // their state differs.
        Menu.changeUnlockButtonVisibility( !PlayerSave.current.gameUnlocked );

        // Copied before the static is cleared, so Update can still tell later which fade-in to
        // use.
        wasLastLevelFinished = Menu.finishedLastLevelSignal;
        Menu.finishedLastLevelSignal = false;

        // The restore button is always hidden here; nothing in this class turns it back on.
        this.restoreButton.SetActive(false);

        #region Notifications
        // Pending notifications are replaced on each menu start. Reminders at 24 h and 48 h are
        // scheduled only while the second level of the row is unfinished, and failures from the
        // notification plugin are swallowed.
        try {
            NotificationManager.CancelAll();

            // levelMapping[3][1] is the level id at row position 1, and its finished flag sits at
            // id - 1.
            bool secondLevelFinished = PlayerSave.current.levelFinished[Menu.levelMapping[3][1] - 1] == 1;
            if(!secondLevelFinished)
            {
                    NotificationManager.SendWithAppIcon(System.TimeSpan.FromHours(24), 
                            Localization.lookupInDictionary("notification24Title"),
                        Localization.lookupInDictionary("notification24Message"), 
                            new Color(0, 0.6f, 1),
                            NotificationIcon.Message,
                            false );
                    NotificationManager.SendWithAppIcon(System.TimeSpan.FromHours(48), 
                            Localization.lookupInDictionary("notification48Title"),
                        Localization.lookupInDictionary("notification48Message"), 
                            new Color(0, 0.6f, 1),
                            NotificationIcon.Message,
                            false );
            }        
        } catch
        {
        }
        #endregion
    }

    /// <summary>
    /// Shows the shared loading indicator if a menu exists; with no menu it does nothing.
    /// </summary>
    public static void showLoading() {
        if (currentMenu != null)
        {
            currentMenu.loading.SetActive(true);
        }
    }

    public static void endLoading()
    {
        if (currentMenu != null)
        {
            currentMenu.loading.SetActive(false);
        }
    }

    /// <summary>
    /// Sets the same active state on every object in the array; a null entry would throw.
    /// </summary>
    private static void setActiveArray(GameObject[] objects, bool active)
    {
        foreach (GameObject o in objects)
        {
            o.SetActive(active);
        }
    }

    /// <summary>
    /// Counts the three note bits of one level's mask. Example: a mask of 5 has bits 0 and 2 set,
    /// giving 2. levelIndex is the save index, i.e. level id - 1.
    /// </summary>
    public static int foundNotesOnLevel(int levelIndex) {
        int notesCount = 0;

        if ((PlayerSave.current.notesCollected[levelIndex] & 0x01) != 0 ) notesCount++;
        if ((PlayerSave.current.notesCollected[levelIndex] & 0x02) != 0 ) notesCount++;
        if ((PlayerSave.current.notesCollected[levelIndex] & 0x04) != 0 ) notesCount++;

        return notesCount;
    }

    /// <summary>
    /// Adds up the set note bits over all levels of the episode row, at most 3 per level. Example:
    /// 18 levels with every mask at 7 give 54.
    /// </summary>
    public static int calculateFoundNoteCount() {
        int notesCount = 0;
        int levelCount = Menu.levelMapping[3].Length;
        for(int i = 0; i < levelCount; i++)
        {
            byte soundsFound = PlayerSave.current.notesCollected[Menu.levelMapping[3][i]-1];
            if((soundsFound & 1 << 0) != 0)
            {
                notesCount++;
            }
            if((soundsFound & 1 << 1) != 0)
            {
                notesCount++;
            }
            if((soundsFound & 1 << 2) != 0)
            {
                notesCount++;
            }
        }
        return notesCount;
    }

    /// <summary>
    /// True only when both levels and notes are complete, since each half contributes 50 points.
    /// </summary>
    public static bool isGameSolved() {
        return Menu.calculateCurrentPercentage() >= 100;
    }

    /// <summary>
    /// Levels finished and notes found each count for half. Example: 9 of 18 levels and 27 of 54
    /// notes give (0.5 + 0.5) * 0.5 * 100 = 50. An empty row would divide by zero.
    /// </summary>
    public static int calculateCurrentPercentage()
    {
        int levelCount = Menu.levelMapping[3].Length;
        int levelsCompleted = 0;
        for (int i = 0; i < levelCount; ++i )
        {
            if (PlayerSave.current.levelFinished[Menu.levelMapping[3][i]-1] == 1)
            {
                levelsCompleted++;
            }
        }


        return Mathf.RoundToInt((((float)levelsCompleted / levelCount + (float)calculateFoundNoteCount() / (levelCount * 3)) * 0.5f) * 100f);
    }

    /// <summary>
    /// Shared setup: the ad SDK is initialised once, with test mode off, only where ads are
    /// supported; then localisation loads and translates the open scene.
    /// </summary>
    public static void commonInit()
    {
        if (Advertisement.isSupported)
        {
            if (!Advertisement.isInitialized)
            {
                bool testMode = false;
                Advertisement.Initialize(Publisher.unityAds, testMode);
            }
        }
        
        Localization.init();
        Localization.translateCurrentScene();
    }

    /// <summary>
    /// First applies the cached config and images from persistentDataPath/crossPromo, then fetches
    /// config.yaml from the server, which may show the fullscreen promo, re-downloads images whose
    /// URL changed, and finally rewrites the cached config.
    /// </summary>
    private IEnumerator loadURLsFromServer()
    {
        string imageFrontscreen = "image-frontscreen";
        string imageEndscreen = "image-endscreen";
        string imagePromo = "image-promo";
        string imageAd = "image-ad";
        string crossPromoImagesPath = Path.Combine(Application.persistentDataPath, "crossPromo");
        string frontImagePath = Path.Combine(crossPromoImagesPath, "front.png");
        string endImagePath = Path.Combine(crossPromoImagesPath, "end.png");
        string adImagePath = Path.Combine(crossPromoImagesPath, "ad.png");
        string yamlPath = Path.Combine(crossPromoImagesPath, "yaml.yaml");

        // static stuff
        if (File.Exists(yamlPath))
        {
            // The cached config is applied first so store links and images are available even when
            // the fetch below fails.
            Dictionary<string, string> localYaml = Localization.parseYaml(File.ReadAllText(yamlPath), yamlPath);
            updatePubliserStrings(localYaml);
            if (File.Exists(frontImagePath))
                yield return Menu.loadImageFromLocalFile(frontImagePath, this.moreGameFront);
            if (File.Exists(endImagePath))
                yield return Menu.loadImageFromLocalFile(endImagePath, this.moreGameEnd);
            if (File.Exists(adImagePath))
                yield return Menu.loadImageFromLocalFile(adImagePath, this.adImage);
        }


        // The config is fetched on every menu load; on a network error nothing below runs and the
        // cached values stay in use.
        WWW www = new WWW(Publisher.crossPromoUrl + "config.yaml");
        Debug.Log("Fetching yaml from " + Publisher.crossPromoUrl + "config.yaml");

        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            string yamlText = www.text;
            // Every key read from serverYaml below must exist, because a missing key throws from
            // the dictionary indexer and ends the coroutine before the config is cached.
            Dictionary<string, string> serverYaml = Localization.parseYaml(yamlText, Publisher.crossPromoUrl);
            updatePubliserStrings(serverYaml);
            if (!Directory.Exists(crossPromoImagesPath))
            {
                Directory.CreateDirectory(crossPromoImagesPath);
            }

            // The fullscreen promo needs a promo image in the config, a locked game, level 1
            // already started, no earlier promo click, and a last showing more than 30 minutes
            // ago, compared in DateTime ticks.
            DateTime promoCompareTime  = DateTime.Now.AddMinutes(-30);
            Debug.Log("Promo status: " + serverYaml[imagePromo]);
            Debug.Log("PlayerSave.current.startedLevel1: " + PlayerSave.current.startedLevel1);
            Debug.Log("PlayerSave.current.promoWasClicked: " + PlayerSave.current.promoWasClicked);
            Debug.Log("PlayerSave.current.promoShownTimestamp: " + PlayerSave.current.promoShownTimestamp);
            Debug.Log("promoCompareTime.Ticks: " + promoCompareTime.Ticks);
            if (serverYaml[imagePromo] != string.Empty && !PlayerSave.current.gameUnlocked && PlayerSave.current.startedLevel1 && !PlayerSave.current.promoWasClicked && PlayerSave.current.promoShownTimestamp < promoCompareTime.Ticks)
            {
                // none of any timestamps is happening now and we are in menu
                if(portalTimestamp < 0 && portalReturnTimestamp < 0 && Menu.currentScreen == Screens.Intro)
                {
                    this.promoImage.gameObject.SetActive(false);
                    Menu.screenToReturnToId = Menu.currentScreen;
                    Menu.currentScreen = Screens.PromoAd;
                    Analytics.CustomEvent("CrossPromo_FullscreenPromoShow");
                }
                yield return Menu.loadImageFromServer(Publisher.crossPromoUrl + serverYaml[imagePromo], this.promoImage);
                // Still on the promo once the image has loaded, so the showing is recorded now.
                // Otherwise the URL is parked in showPromoImageLastUrl, and Update shows the promo
                // when the title screen comes back.
                if(Menu.currentScreen == Screens.PromoAd)
                {
                    this.promoImage.gameObject.SetActive(true);
                    PlayerSave.current.promoShownTimestamp = DateTime.Now.Ticks;
                    PlayerSave.current.lastPromoImageURL = Publisher.crossPromoUrl + serverYaml[imagePromo];
                    PlayerSave.flush();
                    
                }
                else
                {
                    this.promoImage.gameObject.SetActive(true);
                    this.showPromoImageLastUrl = Publisher.crossPromoUrl + serverYaml[imagePromo];
                }
            }

            // Each image is downloaded and saved again when its file is missing or its server URL
            // differs from the stored one; otherwise the local copy is loaded. The stored URL is
            // updated even when the download only logged a warning.
            if (!File.Exists(frontImagePath) || PlayerSave.current.lastFrontImageURL != Publisher.crossPromoUrl + serverYaml[imageFrontscreen])
            {
                yield return Menu.loadImageFromServer(Publisher.crossPromoUrl + serverYaml[imageFrontscreen], this.moreGameFront, frontImagePath);
                PlayerSave.current.lastFrontImageURL = Publisher.crossPromoUrl + serverYaml[imageFrontscreen];
                PlayerSave.flush();
            }
            else
            {
                yield return Menu.loadImageFromLocalFile(frontImagePath, this.moreGameFront);
            }

            if (!File.Exists(endImagePath) || PlayerSave.current.lastEndImageURL != Publisher.crossPromoUrl + serverYaml[imageEndscreen])
            {
                yield return Menu.loadImageFromServer(Publisher.crossPromoUrl + serverYaml[imageEndscreen], this.moreGameEnd, endImagePath);
                PlayerSave.current.lastEndImageURL = Publisher.crossPromoUrl + serverYaml[imageEndscreen];
                PlayerSave.flush();
            }
            else
            {
                yield return Menu.loadImageFromLocalFile(endImagePath, this.moreGameEnd);
            }

            promoAdImage = serverYaml[imageAd];
            if (!File.Exists(adImagePath) || PlayerSave.current.lastAdImageURL != Publisher.crossPromoUrl + serverYaml[imageAd])
            {
                yield return Menu.loadImageFromServer(Publisher.crossPromoUrl + serverYaml[imageAd], this.adImage, adImagePath);
                PlayerSave.current.lastAdImageURL = Publisher.crossPromoUrl + serverYaml[imageAd];
                PlayerSave.flush();
            }
            else
            {
                yield return Menu.loadImageFromLocalFile(adImagePath, this.adImage);
            }

            // Written only after every image step has run, so a failure part way leaves the older
            // cached config in place.
            File.WriteAllText(yamlPath, yamlText);
        }

    }

    /// <summary>
    /// Only the two store-link keys are read, and both must be present in the given config.
    /// </summary>
    private static void updatePubliserStrings(Dictionary<string, string> yaml)
    {
        Publisher.moreGamesStart = yaml["url-start-googleplay"];
        Publisher.moreGamesEnd = yaml["url-end-googleplay"];
    }

    /// <summary>
    /// Loads an image file through a file URL and swaps in a sprite covering the whole texture,
    /// reusing the pivot value of the sprite it replaces, so the Image needs a sprite already.
    /// Failures only log a warning.
    /// </summary>
    public static IEnumerator loadImageFromLocalFile(string path, Image image)
    {
        WWW www = new WWW("file:///" + path);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            Sprite oldSprite = image.GetComponent<Image>().sprite;
            Sprite newSprite = Sprite.Create(www.texture, new Rect(0, 0, www.texture.width, www.texture.height), oldSprite.pivot);
            image.sprite = newSprite;
        }
        else
        {
            Debug.LogWarning("cant load image: " + www.error);
        }
    }

    /// <summary>
    /// Downloads an image. When an Image is given, its sprite is replaced as in
    /// loadImageFromLocalFile; when a save path is given, the raw bytes are written there. On error
    /// only a warning is logged and nothing is written.
    /// </summary>
    public static IEnumerator loadImageFromServer(string pathToLoad, Image image = null, string pathToSave = null)
    {
        WWW www = new WWW(pathToLoad);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            if (image != null)
            {
                Sprite oldSprite = image.sprite;
                Sprite newSprite = Sprite.Create(www.texture, new Rect(0, 0, www.texture.width, www.texture.height), oldSprite.pivot);
                image.sprite = newSprite;
            }

            if (pathToSave != null)
            {
                File.WriteAllBytes(pathToSave, www.bytes);
            }
        }
        else
        {
            Debug.LogWarning("cant load image: " + www.error);
        }
    }

    public void completedSecret()
    {
        clickCounter++;
    }

    /// <summary>
    /// Acts only when either buy button's active state differs from the requested one, then sets
    /// the title, buy buttons and buy page to match and the locked pages to the opposite. The
    /// layouts are marked dirty so they rebuild with the changed page set.
    /// </summary>
    private static void changeUnlockButtonVisibility(bool visible)
    {
        if (currentMenu.buyAllLevelSelect.gameObject.activeSelf != visible ||
            currentMenu.buyAll.gameObject.activeSelf != visible)
        {
            currentMenu.title.SetActive(visible);
            currentMenu.titleUnlocked.SetActive(!visible);
            currentMenu.buyAll.gameObject.SetActive(visible);
            currentMenu.buyAllLevelSelect.gameObject.SetActive(visible);
            currentMenu.buyPage.gameObject.SetActive(visible);
            foreach(RectTransform page in currentMenu.lockedPages)
            {
                page.gameObject.SetActive(!visible);
            }

            LevelScreenVerticalLayout.dirty = true;
            ScreenSizedHorizontalLayout.dirty = true;
        }
        
    }

    /// <summary>
    /// Returns to whichever screen opened the buy screen.
    /// </summary>
    public void startScreenBuyBack()
    {
        Menu.currentScreen = Menu.screenToReturnToId;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    /// <summary>
    /// 0 means the title screen opened the buy screen; any other value means the level selector.
    /// </summary>
    public void showStartBuyScreen(int screenReturnId)
    {
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        Menu.screenToReturnToId = screenReturnId == 0 ? Screens.Intro : Screens.LevelSelector;
        Menu.currentScreen = Screens.StartScreenBuy;
    }

    /// <summary>
    /// Runs every frame: services, promo check, the back key, fade overlays, the pending level
    /// load, screen visibility, the page caption, video playback, level buttons, tweens and the
    /// portal and menu transitions, in that order.
    /// </summary>
    private void Update() 
    {
        GameServices.update();

        // A useGameServices value of 1 shows logout and achievements; any other value shows the
        // login button instead.
        if (PlayerSave.current.useGameServices == 1)
        {
            this.googlePlayButton.SetActive(false);
            this.googlePlayButtonLogout.SetActive(true);
            this.achievementsButton.SetActive(true);
        }
        else
        {
            this.googlePlayButton.SetActive(true);
            this.googlePlayButtonLogout.SetActive(false);
            this.achievementsButton.SetActive(false);
        }

        // Shows a promo that finished loading while the player was off the title screen, once they
        // are back on it; clearing the URL makes this happen once.
        if (this.showPromoImageLastUrl != string.Empty)
        {
            if(Menu.currentScreen == Screens.Intro)
            {
                Menu.screenToReturnToId = Menu.currentScreen;
                Menu.currentScreen = Screens.PromoAd;
                Analytics.CustomEvent("CrossPromo_FullscreenPromoShow");
                PlayerSave.current.promoShownTimestamp = DateTime.Now.Ticks;
                PlayerSave.current.lastPromoImageURL = this.showPromoImageLastUrl;
                this.showPromoImageLastUrl = string.Empty;
                PlayerSave.flush();
            }
        }
            

        Products.update();

        PlayerSave.current.playTime += Time.deltaTime;

        // Each back action goes to a screen tested above its source (for example Options returns
        // to LevelSelector), so one press moves back exactly one step. Reordering these checks
        // could chain several back actions, or quit, from a single press.
        if( Input.GetKeyDown(KeyCode.Escape) )
        {
            if( Menu.currentScreen == Screens.LevelSelector)
            {
                this.levelSelectorBack();
            }

            if( Menu.currentScreen == Screens.Intro )
            {
                Application.Quit();
            }

            if( Menu.currentScreen == Screens.Options )
            {
                this.optionsBack();
            }

            if (Menu.currentScreen == Screens.Credits)
            {
                this.creditsBack();
            }

            if (Menu.currentScreen == Screens.RateNow)
            {
                this.rateNowBack();
            }

            if (Menu.currentScreen == Screens.PromoAd)
            {
                this.promoAdBack();
            }

            if (Menu.currentScreen == Screens.StartScreenBuy)
            {
                this.startScreenBuyBack();
            }

            if (Menu.currentScreen == Screens.AllNotes)
            {
                this.allNotesBack();
            }

            if (Menu.currentScreen == Screens.Continue)
            {
                this.continueBack();
            }
        }

        AudioPlayer.update();

        float t;
        // Overlay priority: a pending level load fades to white over 0.5 s; otherwise, after a
        // finished level, a tinted overlay fades out over the first second; otherwise a black one
        // fades out over that second. Later portal and menu blocks can override it.
        if( timerLocalTimeUnclamped(this.loadLevelSignalTimestamp, out t, 0.5f) )
        {
            screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, Mathf.Clamp01(t));
            screenOverlay.SetActive(true);
        }
        else if( Menu.lastLevel != -1 && timerLocalTime(this.startTimestamp, out t) && wasLastLevelFinished) {
            screenOverlay.GetComponent<Image>().color = new Color(0.8509804f, 1 , 1, 1 - t);
            screenOverlay.SetActive(true);
        }
        else if( timerLocalTime(this.startTimestamp, out t) )
        {
            screenOverlay.GetComponent<Image>().color = new Color(0, 0, 0, 1 - t);
            screenOverlay.SetActive(true);
        }
        else
        {
            screenOverlay.SetActive(false);
        }

        // Once the 0.5 s fade has ended, the first qualifying frame only clears skipFrame and the
        // next one loads. The -1 written afterwards keeps loadLevel from queuing another level.
        if( loadLevelSignal != 0 && timerDone(this.loadLevelSignalTimestamp, 0.5f) && !this.skipFrame )
        {
            ShowAdAndLoadLevel.levelToLoad = loadLevelSignal;
            loadLevelSignal = -1;
            SceneManager.LoadScene("Ads");
        } 
        else if( loadLevelSignal != 0 && timerDone(this.loadLevelSignalTimestamp, 0.5f) )
        {
            this.skipFrame = false;
        }

        // On the title screen the camera matching the unlock state is shown; every screen other
        // than credits and promo then hides both cameras, and the buy-screen block below turns one
        // on again.
        if( Menu.currentScreen == Screens.Intro )
        {
            playScreen.SetActive(true);
            optionsScreen.SetActive(false);
            levelScreen.SetActive(false);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
            cameras[0].SetActive(!PlayerSave.current.gameUnlocked);
            cameras[1].SetActive(PlayerSave.current.gameUnlocked);
        }
        else if(Menu.currentScreen != Screens.Credits && Menu.currentScreen != Screens.PromoAd)
        {
            setActiveArray(cameras, false);
        }
        
        // The buy screen opens over the screen that opened it, so that screen stays visible behind
        // it.
        if (Menu.currentScreen == Screens.StartScreenBuy)
        {
            playScreen.SetActive(Menu.screenToReturnToId == Screens.Intro);
            optionsScreen.SetActive(false);
            levelScreen.SetActive(Menu.screenToReturnToId == Screens.LevelSelector);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(true);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
            cameras[0].SetActive(!PlayerSave.current.gameUnlocked);
            cameras[1].SetActive(PlayerSave.current.gameUnlocked);
        }

        if( Menu.currentScreen == Screens.LevelSelector )
        {
            levelScreen.SetActive(true);
            optionsScreen.SetActive(false);
            playScreen.SetActive(false);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
        }

        if( Menu.currentScreen == Screens.Options )
        {
            optionsScreen.SetActive(true);
            levelScreen.SetActive(true);
            playScreen.SetActive(false);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
        }

		if (Menu.currentScreen == Screens.Credits)
		{
			optionsScreen.SetActive(false);
			levelScreen.SetActive(false);
			playScreen.SetActive(false);

			creditsScreen.SetActive(true);
			rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
		}

		if (Menu.currentScreen == Screens.RateNow)
		{
			optionsScreen.SetActive(false);
			levelScreen.SetActive(true);
			playScreen.SetActive(false);

			creditsScreen.SetActive(false);
			rateNowScreen.SetActive(true);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
		}

        // The ad screen is only ever toggled here; on other screens it keeps whatever state it
        // last had.
        if (Menu.currentScreen == Screens.PromoAd || Menu.currentScreen == Screens.Ad)
        {
            playScreen.SetActive(Menu.screenToReturnToId == Screens.Intro);
            optionsScreen.SetActive(false);
            levelScreen.SetActive(Menu.screenToReturnToId == Screens.LevelSelector);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            promoAdScreen.SetActive((Menu.currentScreen == Screens.PromoAd));
            adScreen.SetActive((Menu.currentScreen == Screens.Ad));
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
        }

        if (Menu.currentScreen == Screens.AllNotes)
        {
            optionsScreen.SetActive(false);
            levelScreen.SetActive(true);
            playScreen.SetActive(false);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(true);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(false);
        }

        if (Menu.currentScreen == Screens.Continue)
        {
            optionsScreen.SetActive(false);
            levelScreen.SetActive(true);
            playScreen.SetActive(false);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(true);
            eraseWarningScreen.SetActive(false);
        }

        if (Menu.currentScreen == Screens.EraseWarning)
        {
            optionsScreen.SetActive(false);
            levelScreen.SetActive(true);
            playScreen.SetActive(false);

            creditsScreen.SetActive(false);
            rateNowScreen.SetActive(false);
            startBuyScreen.SetActive(false);
            promoAdScreen.SetActive(false);
            allNotesScreen.SetActive(false);
            continueScreen.SetActive(false);
            eraseWarningScreen.SetActive(true);
        }

        // The page nearest to the scroll position. Example: unitPosition 0.5 with 5 pages gives
        // 0.5 * 4 + 0.5 = 2.5, which truncates to page 2.
        float pageCount = this.scrollRect.GetComponent<PageScroll>().pageCount;
        this.page = (int)Mathf.Clamp((this.scrollRect.GetComponent<PageScroll>().unitPosition * (pageCount - 1)) + 0.5f, 0, pageCount - 1);
        
        // Special page slots. With the buy page shown they start at 3, moved one later by an
        // active bonus page and one later again when levels 6 to 9 are unlocked. Example: buy and
        // bonus pages active and levels 6 to 9 unlocked put bonus at 4 and info at 5.
        int infoPageIndex = this.buyPage.gameObject.activeSelf ? 3 : 6;
        if(this.bonusPage.activeSelf)
        {
            infoPageIndex++;
        }
        if (PlayerSave.current.areLevels6to9Unlocked() && this.buyPage.gameObject.activeSelf)
        {
            infoPageIndex++;
        }

        int bonusPageIndex = -1;
        if(this.bonusPage.activeSelf)
        {
            bonusPageIndex = this.buyPage.gameObject.activeSelf ? 3 : 6;
            if (PlayerSave.current.areLevels6to9Unlocked() && this.buyPage.gameObject.activeSelf)
            {
                bonusPageIndex++;
            }
        }

        int buyPageIndex = this.buyPage.gameObject.activeSelf ? 2 : -1;
        if (PlayerSave.current.areLevels6to9Unlocked() && this.buyPage.gameObject.activeSelf) buyPageIndex++;
		// Ordinary pages show their three level numbers; page 2 reads "7 - 9".
		string caption = (this.page * 3 + 1) + " - " + ((this.page * 3) + 3);

		if (this.page == buyPageIndex)
		{
			caption = Localization.lookupInDictionary("shop").ToUpper();
		}
		else if (this.page == bonusPageIndex)
        {
            caption = Localization.lookupInDictionary("bonus").ToUpper();
        }
        else if (this.page == infoPageIndex)
        {
            caption = Localization.lookupInDictionary("info").ToUpper();
        }

		worldCaption.GetComponent<Text>().text = caption;

        // The buy video plays only while the buy page is centred in the level selector, at slot 2
        // or at slot 3 once levels 6 to 9 are unlocked, or while the buy screen is open.
        bool isPageOnScreen = (Menu.currentScreen == Screens.LevelSelector && this.buyPage.gameObject.activeSelf && page == 2 && !PlayerSave.current.areLevels6to9Unlocked()) || 
            (Menu.currentScreen == Screens.LevelSelector && this.buyPage.gameObject.activeSelf && PlayerSave.current.areLevels6to9Unlocked() && page == 3) ||
            Menu.currentScreen == Screens.StartScreenBuy;

		if(this.videoPlayer.isPlaying != isPageOnScreen)
        {
            if (isPageOnScreen)
            {
                this.videoPlayer.Play();
            }
            else
            {
                this.videoPlayer.Pause();
            }
        }

        // Page indicators beyond the current count are hidden; the current page gets a brighter
        // background and a visible inner image.
        for( int i = 0; i < pages.Length; ++i )
        {
            if( i < pageCount)
            {
                pages[i].SetActive(true);
                if( this.page == i )
                {
                    pages[i].GetComponent<Image>().color = new Color(1,1,1, 0.9f);
                    pages[i].transform.GetChild(0).GetComponent<Image>().color = new Color(1,1,1, 0.7f);
                }
                else
                {
                    pages[i].GetComponent<Image>().color = new Color(1,1,1, 0.5f);
                    pages[i].transform.GetChild(0).GetComponent<Image>().color = new Color(1,1,1, 0);
                }
            }
            else
            {
                pages[i].SetActive(false);
            }
        }

        // The scroll sprite is chosen by notes found, 0 to 3, so scrollSprites needs four entries.
        // A button fades toward full opacity, by up to 1 per second, once the level before it in
        // the row is finished, and toward half otherwise.
        for( int i = 0; i < levelButtons.Length; i++)
        {
            LevelButton levelButton = levelButtons[i];
            int originalLevelIndex = Menu.levelMapping[Menu.episodeIndex][i] - 1;
            levelButton.scrolls.sprite = levelButton.scrollSprites[Menu.foundNotesOnLevel(originalLevelIndex)];
            levelButton.check.color = PlayerSave.current.levelFinished[originalLevelIndex] == 1 ? Color.white : Color.clear;

            if( i > 0 )
            {
                CanvasGroup canvasGroup = levelButton.background.GetComponent<CanvasGroup>();
                bool previousLevelFinished = PlayerSave.current.levelFinished[Menu.levelMapping[Menu.episodeIndex][i - 1] - 1] == 1;
                canvasGroup.alpha = Mathf.MoveTowards(canvasGroup.alpha, previousLevelFinished ? 1 : 0.5f, Time.deltaTime);
            }
        }

        // Bonus buttons fade in the same way but depend on the note total reaching their
        // requirement; hidden buttons are skipped.
        int notesCount = Menu.calculateFoundNoteCount();
        for (int i = 0; i < bonusLevels.Length; i++)
        {
            LevelButton levelButton = bonusLevels[i];
            if (levelButton.gameObject.activeInHierarchy)
            {
                int originalLevelIndex = Menu.levelMapping[Menu.episodeIndex][BONUS_LEVEL_1 + i] - 1;
                levelButton.scrolls.sprite = levelButton.scrollSprites[Menu.foundNotesOnLevel(originalLevelIndex)];
                levelButton.check.color = PlayerSave.current.levelFinished[originalLevelIndex] == 1 ? Color.white : Color.clear;
                CanvasGroup canvasGroup = levelButton.background.GetComponent<CanvasGroup>();
                canvasGroup.alpha = Mathf.MoveTowards(canvasGroup.alpha, (notesCount >= Menu.bonusLevelRequirements[i]) ? 1 : 0.5f, Time.deltaTime);
            }
        }

        Menu.updateAnimations();

        // Each setting shows one of two icon glyphs depending on whether it is on.
        this.soundSetting.text = PlayerSave.current.soundEnabled? "\uF028" : "\uF026";
        this.musicSetting.text = PlayerSave.current.musicEnabled? "\uF028" : "\uF026";

        // Portal entry over one second. When it completes, it either loads the secret level, sends
        // a brand-new player straight into level 1, or opens the level selector with a fade-out.
        t = (Time.time - this.portalTimestamp) / 1.0f;
        if( this.portalTimestamp >= 0 )
        {
            if(t >= 1.0f)
            {
                t = 1.0f;
                this.portalTimestamp = -1.0f;

                if (goToSecretLevel)
                {
                    if (loadLevelSignal == 0)
                    {
                        loadLevelSignal = FARAWAY_3_SECRET_LEVEL;
                        loadLevelSignalTimestamp = Time.time;
                    }
                }
                else if (!PlayerSave.current.startedLevel1 && !CameraControls.levelSaveExists(Menu.levelMapping[Menu.episodeIndex][0]) && PlayerSave.current.levelFinished[Menu.levelMapping[Menu.episodeIndex][0]-1] != 1)
                {
                    PlayerSave.current.startedLevel1 = true;
                    PlayerSave.flush();
                    this.loadLevel(1);
                    this.loadLevelSignalTimestamp = 1.0f;
                }
                else
                {
                    if (!PlayerSave.current.startedLevel1)
                    {
                        PlayerSave.current.startedLevel1 = true;
                        PlayerSave.flush();
                    }

                    this.menuTimestamp = Time.time;
                    Menu.currentScreen = Screens.LevelSelector;
                }
            }
                
            // The camera offset eases toward 1, pushing both cameras up to 20 units forward, while
            // the overlay reaches full white after 0.7 s.
            this.cameraOffset = Mathf.SmoothDamp(this.cameraOffset, 1, ref this.cameraVelocityIn, 1);
            this.cameras[0].transform.position = this.portalOriginals[0] + this.cameras[0].transform.forward * this.cameraOffset * 20;
            this.cameras[1].transform.position = this.portalOriginals[1] + this.cameras[1].transform.forward * this.cameraOffset * 20;
            this.screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, Mathf.Min(1.0f, t / 0.7f));
            this.screenOverlay.SetActive(true);
        }

        // Camera pull-back after leaving the selector: the offset eases from 1 to 0, scaled by 10
        // here, while the white overlay fades out over 0.5 s. It waits while a portal entry is
        // running.
        t = (Time.time - this.portalReturnTimestamp) / 0.5f;
        if( this.portalReturnTimestamp >= 0 && this.portalTimestamp < 0)
        {
            t = Mathf.Min(t, 1.0f);
            this.cameraOffset = Mathf.SmoothDamp(this.cameraOffset, 0, ref this.cameraVelocityOut, 0.5f);
            this.cameras[0].transform.position = this.portalOriginals[0] + this.cameras[0].transform.forward * this.cameraOffset * 10;
            this.cameras[1].transform.position = this.portalOriginals[1] + this.cameras[1].transform.forward * this.cameraOffset * 10;
            this.screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, 1 - t);
            if( t < 1.0f )
            {
                this.screenOverlay.SetActive(true);
            }
        }

        // Fade-out revealing the level selector, started when the portal entry ends.
        t = (Time.time - this.menuTimestamp) / 0.5f;
        if( this.menuTimestamp >= 0) 
        {
            if(t >= 1.0f)
            {
                t = 1.0f;
                this.menuTimestamp = -1.0f;
            }

            this.screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, 1 - t);
            this.screenOverlay.SetActive(true);
        }

        t = (Time.time - this.menuReturnTimestamp) / 0.5f;
        // Fade to white when leaving the selector; at its end the screen becomes Intro, the
        // pull-back starts from a full offset with both velocities reset, the scroll goes back to
        // the first page, and lastLevel is cleared.
        if (this.menuReturnTimestamp >= 0)
        {
            if (t >= 1.0f)
            {
                t = 1.0f;
                this.menuReturnTimestamp = -1.0f;
                this.portalReturnTimestamp = Time.time;
                Menu.currentScreen = Screens.Intro;

                this.cameraOffset = 1;
                this.cameraVelocityIn = 0;
                this.cameraVelocityOut = 0;

                this.scrollRect.GetComponent<PageScroll>().endPosition = this.scrollRect.GetComponent<PageScroll>().unitPosition = 0;

                Menu.lastLevel = -1;
            }

            this.screenOverlay.GetComponent<Image>().color = new Color(1, 1, 1, t);
            this.screenOverlay.SetActive(true);
        }

    }
    #endregion

    #region UI buttons
    public void rateNow()
    {
        Application.OpenURL(Publisher.rateUrl);
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void sendFeedback()
    {
        Application.OpenURL("http://feedback.example");
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void openPineHomepage()
    {
        Application.OpenURL("http://studio-home.example");
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    /// <summary>
    /// The link comes from Publisher.moreGamesStart, which updatePubliserStrings sets from the
    /// cross-promo config.
    /// </summary>
    public void moreGamesStart()
    {
        Application.OpenURL(Publisher.moreGamesStart);
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        Analytics.CustomEvent("CrossPromo_StartScreen");
    }

    public void moreGamesMenu()
    {
        Application.OpenURL(Publisher.moreGamesPublisher);
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        Analytics.CustomEvent("CrossPromo_MenuScreen");
    }

    public void moreGamesCredits()
    {
        Application.OpenURL(Publisher.moreGamesPublisher);
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        Analytics.CustomEvent("CrossPromo_CreditsScreen");
    }

    public void moreGamesEnd()
    {
        Application.OpenURL(Publisher.moreGamesEnd);
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        Analytics.CustomEvent("CrossPromo_EndScreen");
    }

    public void resetAchievements()
    {
        GameServices.resetAllAchievements();
    }

    public void showAchievements()
    {
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        GameServices.showAchievementsUi();
    }

    public void googlePlayLogin()
    {
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        GameServices.LoginGooglePlay();
    }

    public void googlePlayLogout()
    {
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        GameServices.Logout();
    }
    #endregion


    // Animation  Will return object as UIAnimation 
    public class UIAnimation
    {
        public int animationFlag;

        public GameObject gameObject;
        public Vector3 originalPosition;
        public Vector2 originalSize;
        public Color originalColor;
        public bool originalActive;

        public Vector3 targetPosition;
        public Vector2 targetSize;
        public bool targetActive;
        public Color targetColor;

        public float timestamp;
        public float duration;
        public bool finished;
    }

    /// <summary>
    /// Tweens are added by the animate helpers and never removed; finished ones stay in the list
    /// and are skipped.
    /// </summary>
    private static List<UIAnimation> runningAnimations = new List<UIAnimation>();

    /// <summary>
    /// Advances every unfinished tween whose object still exists. A tween created with a delay has
    /// t &lt; 0 until its start time and is left alone.
    /// </summary>
    public static void updateAnimations()
    {

        foreach( UIAnimation animation in runningAnimations )
        {
            if(!animation.finished && animation.gameObject)
            {
                float t = (Time.time - animation.timestamp) / animation.duration;
                if(t >= 0)
                {
                    // ease in out rational
                    float easeInOut = t < 0.5f ? 2 * t * t : 0.5f - ((t - 0.5f) * (2 * t - 3));

                    // animate rect if the bit is set
                    if ((animation.animationFlag & ANIMATION_BIT_RECT) != 0)
                    {
                        RectTransform rect = animation.gameObject.GetComponent<RectTransform>();
                        rect.position = Vector3.Lerp(animation.originalPosition, animation.targetPosition, easeInOut);
                        rect.sizeDelta = Vector2.Lerp(animation.originalSize, animation.targetSize, easeInOut);
                    }

                    // animate color if the bit is set
                    if ((animation.animationFlag & ANIMATION_BIT_COLOR) != 0)
                    {
                        CanvasGroup canvasGroup = animation.gameObject.GetComponent<CanvasGroup>();
                        // When a CanvasGroup exists only the alpha is animated; otherwise the full
                        // Image colour is, which needs an Image component.
                        if (canvasGroup)
                        {
                            canvasGroup.alpha = Mathf.Lerp(animation.originalColor.a, animation.targetColor.a, easeInOut);
                        }
                        else
                        {
                            Image image = animation.gameObject.GetComponent<Image>();
                            image.color = Color.Lerp(animation.originalColor, animation.targetColor, easeInOut);
                        }
                    }
                    
                    // if finished, apply the target active state and mark the animation as finished
                    if ( t > 1 )
                    {
                        if( ( animation.animationFlag & ANIMATION_BIT_ACTIVE) != 0 )
                        {
                            animation.gameObject.SetActive(animation.targetActive);
                        }
                        animation.finished = true;
                    }
                }
            }
        }
    }

    #region Menu utils
    /// <summary>
    /// Linear search of the episode row for a level id; returns its button position, or -1 when the
    /// id is not in the row.
    /// </summary>
    public static int getLevelIndex(int levelId) {
        for (int i = 0; i < Menu.levelMapping[Menu.episodeIndex].Length; i++)
        {
            if (Menu.levelMapping[Menu.episodeIndex][i] == levelId)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// level is a 1-based button position, unless directLevelId is set, in which case it is a level
    /// id. Position 1 is always playable. Other positions need the previous row entry finished; for
    /// example position 3 checks levelFinished[118 - 1]. Positions 19 and 20 depend only on the two
    /// note thresholds, and FARAWAY_4_SECRET_LEVEL always passes.
    /// </summary>
    private bool canLevelBePlayed(int level, bool directLevelId = false)
    {
        if(level == FARAWAY_4_SECRET_LEVEL)
        {
            return true;
        }

        int index = directLevelId ? level : level >= 2 ? levelMapping[Menu.episodeIndex][level - 2] : -1;
        int notesCount = Menu.calculateFoundNoteCount();
        bool unLockedBonus1 = (level == BONUS_LEVEL_2 && !(notesCount < Menu.bonusLevelRequirements[0]));
        bool unLockedBonus2 = (level == Menu.FARAWAY_2_SECRET_LEVEL && !(notesCount < Menu.bonusLevelRequirements[1]));

        bool canPlay = level >= 2 && PlayerSave.current.levelFinished[index - 1] != 0;
        bool wasUnlocked = level == BONUS_LEVEL_2 || level == Menu.FARAWAY_2_SECRET_LEVEL;
        return unLockedBonus1 || unLockedBonus2 || level < 2 || (canPlay && !wasUnlocked) || DEVELOPER_MODE;
    }

    /// <summary>
    /// Queues a level only when it passes canLevelBePlayed and no load is already pending; Update
    /// does the fade and the scene load. A button position is turned into its level id through the
    /// episode row.
    /// </summary>
    public void loadLevel(int level, bool directLevelId = false)
    {
        Debug.Log("Loading level: " + level);
        if (this.canLevelBePlayed(level, directLevelId))
        {
            if (loadLevelSignal == 0)
            {
                this.loadLevelSignal = (directLevelId ? level : Menu.levelMapping[Menu.episodeIndex][level - 1]);
                this.loadLevelSignalTimestamp = Time.time;
            }
        }
    }

    /// <summary>
    /// If the level has a save in progress, the Continue screen asks whether to resume or restart,
    /// and the position is kept in currentLevel for continueLevel and startOver.
    /// </summary>
    public void openLevel(int level)
    {
        if(canLevelBePlayed(level))
        {
            AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));

            int levelIndex = Menu.levelMapping[Menu.episodeIndex][level - 1];
            if (CameraControls.levelSaveExists(levelIndex))
            {
                Menu.currentScreen = Screens.Continue;
                Menu.currentLevel = level;
            }
            else
            {
                this.loadLevel(level);
            }
        }
    }

    /// <summary>
    /// Erases the level's save before queuing it, so the level starts fresh; it relies on
    /// currentLevel set by openLevel.
    /// </summary>
    public void startOver()
    {
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));

        int levelIndex = Menu.levelMapping[Menu.episodeIndex][Menu.currentLevel - 1];
        CameraControls.eraseLevelSave(levelIndex);
        Menu.currentScreen = Screens.LevelSelector;
        this.loadLevel(Menu.currentLevel);
    }

    public void continueLevel()
    {
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));

        Menu.currentScreen = Screens.LevelSelector;
        this.loadLevel(Menu.currentLevel);
    }

    #endregion

    #region Buttons
	/// <summary>
	/// Ignored while a portal entry is already running; otherwise it starts the one-second portal
	/// move handled in Update.
	/// </summary>
	public void play() {
        if( this.portalTimestamp < 0 )
        {
            this.portalTimestamp = Time.time;
            AudioPlayer.play2D(new Sound(AudioLib.portalEnterMenu, false, 50.0f, 70.0f, 1.0f));
        }
    }

	public void credits() {
		Menu.currentScreen = Screens.Credits;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void creditsBack()
    {
        Menu.currentScreen = Screens.Intro;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    /// <summary>
    /// Starts the half-second fade handled in Update; the screen only changes to Intro when that
    /// fade completes.
    /// </summary>
    public void levelSelectorBack()
    {
        this.menuReturnTimestamp = Time.time;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void levelSelectorSettings()
    {
        Menu.currentScreen = Screens.Options;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f,70.0f,1.0f));
    }

    /// <summary>
    /// Each toggle is saved at once with flush.
    /// </summary>
    public void optionsMusic() {
        PlayerSave.current.musicEnabled = !PlayerSave.current.musicEnabled;
        PlayerSave.flush();
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void optionsSound() {
        PlayerSave.current.soundEnabled = !PlayerSave.current.soundEnabled;
        PlayerSave.flush();
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void optionsRestourePurchases()
    {
        Products.restorePurchases();
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void optionsBack()
    {
        Menu.currentScreen = Screens.LevelSelector;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void rateNowBack()
    {
        Menu.currentScreen = Screens.LevelSelector;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void rateNowRate()
    {
        Application.OpenURL(Publisher.rateUrl);
        Menu.currentScreen = Screens.LevelSelector;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f,70.0f,1.0f));
    }

    public void promoAdBack()
    {
        Menu.currentScreen = Menu.screenToReturnToId;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    /// <summary>
    /// The click is saved permanently, so the promo conditions in loadURLsFromServer fail from then
    /// on.
    /// </summary>
    public void promoAdClicked()
    {
        PlayerSave.current.promoWasClicked = true;
        PlayerSave.flush();
        Menu.currentScreen = Menu.screenToReturnToId;
        Application.OpenURL(Publisher.moreGamesStart);
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        Analytics.CustomEvent("CrossPromo_FullscreenPromoClick");
    }

    /// <summary>
    /// Opens the notes screen with the first level's tab selected.
    /// </summary>
    public void allNotes()
    {
        Menu.currentScreen = Screens.AllNotes;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        this.allNotesSelectLevel(0);
    }

    public void allNotesBack()
    {
        Menu.currentScreen = Screens.LevelSelector;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void continueBack()
    {
        Menu.currentScreen = Screens.LevelSelector;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    public void eraseWarning()
    {
        Menu.screenToReturnToId = Menu.currentScreen;
        Menu.currentScreen = Screens.EraseWarning;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    /// <summary>
    /// The return screen is set before resetSave runs; the flag set on FadeInBackground is the same
    /// one eraseWarningBack sets.
    /// </summary>
    public void eraseWarningConfirm()
    {
        FadeInBackground.overrideDisableNextTransition = true;
        Menu.currentScreen = Menu.screenToReturnToId;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        this.resetSave();
    }

    public void eraseWarningBack()
    {
        FadeInBackground.overrideDisableNextTransition = true;
        Menu.currentScreen = Menu.screenToReturnToId;
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
    }

    /// <summary>
    /// The unlock sound plays at the start of the purchase, before any purchase result is known.
    /// </summary>
    public void buyLevels(int levelPack)
    {
        Products.purchase("com.draledor.faraway4.all_levels");
        AudioPlayer.play2D(new Sound(AudioLib.buttonClick, false, 50.0f, 70.0f, 1.0f));
        AudioPlayer.play2D(new Sound(AudioLib.levelUnlock, false, 50.0f, 70.0f, 1.0f));
    }

    /// <summary>
    /// Saves the unlocked state, hides the buy UI and rescales the scroll for the larger page set;
    /// in the selector it jumps to slot 3. Example: with a bonus page, maxPage is 8, so the
    /// position is 3 / 7, about 0.43.
    /// </summary>
    public static void unlockAllPacks()
    {
        PlayerSave.current.gameUnlocked = true;
        PlayerSave.flush();
        if (currentMenu != null)
        {
            changeUnlockButtonVisibility(false);

            PageScroll pageScroll = currentMenu.scrollRect.GetComponent<PageScroll>();
            int maxPage = currentMenu.bonusPage.activeSelf ? 8 : 7;
            if (Menu.currentScreen == Menu.Screens.LevelSelector)
            {
                pageScroll.endPosition = pageScroll.unitPosition = (3f / (maxPage - 1f));
            }
            else
            {
                // Off the selector, the current page index is kept and recomputed against the new
                // page total so the same page stays centred.
                int currentPageIndex = (int)Mathf.Clamp((pageScroll.unitPosition * (pageScroll.pageCount - 1)) + 0.5f, 0, pageScroll.pageCount - 1);
                pageScroll.endPosition = pageScroll.unitPosition = (currentPageIndex / (maxPage - 1f));
            }
            LevelScreenVerticalLayout.dirty = true;
            ScreenSizedHorizontalLayout.dirty = true;
        }

        if(currentScreen == Screens.StartScreenBuy)
        {
            currentScreen = screenToReturnToId;
        }
    }

    /// <summary>
    /// Works only on an unlocked game. index must be 0 or 1, and once both counters reach 5 every
    /// level is marked finished on each later click, without flush.
    /// </summary>
    public void debugUnlockSave(int index)
    {
        if(PlayerSave.current.gameUnlocked)
        {
            debugUnlockClickCount[index]++;
            if(debugUnlockClickCount[0] >= 5 && debugUnlockClickCount[1] >= 5)
            {
                for(int i = 0; i < PlayerSave.current.levelFinished.Length; i++)
                {
                    PlayerSave.current.levelFinished[i] = 1;
                }
            }
        }
    }

    private int[] debugUnlockClickCount = new int[2];
    #endregion

    #region Animation utils 

    /// <summary>
    /// Bits of UIAnimation.animationFlag; each animate helper sets exactly one of them.
    /// </summary>
    private const int ANIMATION_BIT_RECT = 1 << 0;
    private const int ANIMATION_BIT_COLOR = 1 << 1;
    private const int ANIMATION_BIT_ACTIVE = 1 << 2;

    /// <summary>
    /// Tweens an object's world position and sizeDelta toward those of another RectTransform, read
    /// at call time, so later moves of the target are not followed.
    /// </summary>
    public static UIAnimation animate(GameObject gameObject, GameObject to, float duration = 1.0f, float delay = 0)
    {
        RectTransform fromRect = gameObject.GetComponent<RectTransform>();
        RectTransform toRect = to.GetComponent<RectTransform>();
        UIAnimation result = new UIAnimation();
        result.animationFlag |= ANIMATION_BIT_RECT;
        result.gameObject = gameObject;
        result.originalPosition = fromRect.position;
        result.originalSize = fromRect.sizeDelta;
        result.targetPosition = toRect.position;
        result.targetSize = toRect.sizeDelta;
        result.timestamp = Time.time + delay;
        result.duration = duration;
        result.finished = false;

        runningAnimations.Add(result);
        return result;
    }

    /// <summary>
    /// The start colour is read at call time: white with the CanvasGroup alpha when one exists,
    /// otherwise the Image colour.
    /// </summary>
    public static UIAnimation animateColor(GameObject gameObject, Color to, float duration = 1.0f, float delay = 0)
    {
        UIAnimation result = new UIAnimation();
        result.animationFlag |= ANIMATION_BIT_COLOR;
        result.gameObject = gameObject;
        if (gameObject.GetComponent<CanvasGroup>())
        {
            result.originalColor = new Color(1, 1, 1, gameObject.GetComponent<CanvasGroup>().alpha);
        }
        else
        {
            result.originalColor = gameObject.GetComponent<Image>().color;
        }
        result.targetColor = to;
        result.timestamp = Time.time + delay;
        result.duration = duration;
        result.finished = false;
        runningAnimations.Add(result);
        return result;
    }

    public static UIAnimation animateActive(GameObject gameObject, bool shouldBeActive, float duration = 1.0f, float delay = 0)
    {
        UIAnimation result = new UIAnimation();
        result.animationFlag |= ANIMATION_BIT_ACTIVE;
        result.gameObject = gameObject;
        result.originalActive = gameObject.activeSelf;
        result.targetActive = shouldBeActive;
        result.timestamp = Time.time + delay;
        result.duration = duration;
        result.finished = false;
        runningAnimations.Add(result);
        return result;
    }

    /// <summary>
    /// Returns false only for a negative timestamp; otherwise the progress is clamped to 0..1.
    /// Example: timestamp 10, duration 0.5, time 10.2 gives 0.4, and any time after 10.5 gives 1.
    /// </summary>
    public static bool timerLocalTimeUnclamped(float timestamp, out float localTime, float duration = 1, float delay = 0)
    {
        localTime = -1.0f;
        if( timestamp < 0 )
        {
            return false;
        }
        localTime = Mathf.Clamp(Time.time - timestamp - delay, 0.0f, duration) / duration;
        return true;
    }

    /// <summary>
    /// Returns true only within the window: before delay it gives 0 and false, after duration +
    /// delay it gives 1 and false. Example: timestamp 10, duration 1, time 10.4 gives 0.4 and true.
    /// </summary>
    public static bool timerLocalTime(float timestamp, out float localTime, float duration = 1, float delay = 0)
    {
        localTime = -1.0f;
        if( timestamp < 0 )
        {
            return false;
        }

        // duration passed in total, meaning the t is 1
        localTime = 1.0f;
        if( Time.time - timestamp > duration + delay )
        {
            return false;
        }

        // lasting between
        localTime = 0.0f;
        if( Time.time - timestamp < delay )
        {
            return false;
        }
        localTime = (Time.time - timestamp - delay) / duration;
        return true;
    }

    /// <summary>
    /// True once more than duration + delay has passed since a non-negative timestamp; a negative
    /// timestamp means the timer is not running.
    /// </summary>
    public static bool timerDone(float timestamp, float duration = 1, float delay = 0)
    {
        return timestamp >= 0 && Time.time - timestamp > duration + delay;
    }
    #endregion
    public GameObject restoreButton;
    public GameObject googlePlayButton;
    public GameObject googlePlayButtonLogout;
    public GameObject achievementsButton;
    public GameObject optionsRateNowButton;
    public GameObject optionsMoreGames;
    public VerticalLayoutGroup optionsMenuGroup;
    public GameObject buyAll;
    public GameObject buyAllLevelSelect;
    public GameObject title;
    public GameObject titleUnlocked;
    public GameObject miscPageRateNow;
    public GameObject miscPageSendFeedback;
    public GameObject[] cameras;
    public RectTransform levelScreenBanner;
    public RectTransform navigationPanel;
    public GameObject achievenmetsIcon;

    /// <summary>
    /// Starts true, so the first frame after a load fade ends only clears it, and the load happens
    /// one frame later.
    /// </summary>
    private bool skipFrame = true;

    public GameObject[] noteRequirements;

    public LevelButton[] bonusLevels;

    public GameObject bonusPage;

    private VideoPlayer videoPlayer;

    public GameObject legacyUnlock;

    public GameObject moreGamesFront;
    /// <summary>
    /// Incremented by completedSecret.
    /// </summary>
    private int clickCounter;

#region Game logic
    /// <summary>
    /// Highlights the chosen level tab and sets each note slot from that level's data; note slot i
    /// shows as collected when bit i of the level's note mask is set. level is a 0-based row
    /// position.
    /// </summary>
    public void allNotesSelectLevel(int level)
    {
        Color unactiveCol = new Color(0x69 / 255f, 0x69 / 255f, 0x69 / 255f);
        Color activeCol = new Color(0xE9 / 255f, 0xE9 / 255f, 0xE9 / 255f);
        for (int i = 0; i < this.allNotesLevelButtons.Length; i++)
        {
            if (i == level)
            {
                this.allNotesLevelButtons[i].GetComponent<RawImage>().enabled = true;
                this.allNotesLevelButtons[i].transform.Find("Text").GetComponent<Text>().color = activeCol;
            }
            else
            {
                this.allNotesLevelButtons[i].GetComponent<RawImage>().enabled = false;
                this.allNotesLevelButtons[i].transform.Find("Text").GetComponent<Text>().color = unactiveCol;
            }
        }

        for (int i = 0; i < allNotesArray.Length; i++)
        {
            CameraControls.assignNoteData(allNotesArray[i], level+1, i+1);
            InGameUI.setupNote(allNotesArray[i], (PlayerSave.current.notesCollected[Menu.levelMapping[Menu.episodeIndex][level] -1] & (1 << i)) != 0);
        }
    }

    /// <summary>
    /// Clears notes, finished flags and level saves only for the levels in the current episode row,
    /// then resets the episode's custom data to 64 zero bytes and the first-level flag, and
    /// flushes.
    /// </summary>
    public void resetSave()
    {
        for (int i = 0; i < Menu.levelMapping[Menu.episodeIndex].Length; i++)
        {
            PlayerSave.current.notesCollected[Menu.levelMapping[Menu.episodeIndex][i] -1] =  0;
            PlayerSave.current.levelFinished[Menu.levelMapping[Menu.episodeIndex][i]-1] = 0;
        	CameraControls.eraseLevelSave(Menu.levelMapping[Menu.episodeIndex][i]);
        }

        PlayerSave.current.customEpisodeData = new byte[64];
        PlayerSave.current.startedLevel1 = false;
        PlayerSave.flush();
    }

    /// <summary>
    /// Queues FARAWAY_2_SECRET_LEVEL when both sliders of either pair pass 0.9; unlike loadLevel,
    /// it writes the signal even when a load is already pending.
    /// </summary>
    public void sliderMove()
    {
        if ((leftSliderFull.value > 0.9f && rightSliderFull.value > 0.9f) || (leftSlider.value > 0.9f && rightSlider.value > 0.9f))
        {
            loadLevelSignal = FARAWAY_2_SECRET_LEVEL;
            loadLevelSignalTimestamp = Time.time;
        }
    }
#endregion

    /// <summary>
    /// Menu screens chosen by currentScreen; None only appears as the initial return target.
    /// </summary>
    public enum Screens
    {
        None = 0,
        Intro = 1,
        LevelSelector = 2,
        Options = 3,
        RateNow = 4,
        StartScreenBuy = 5,
        Credits = 6,
        PromoAd = 7,
        Ad = 8,
        AllNotes = 9,
        Continue = 10,
        EraseWarning = 11,
    }
}
