/*
 * Builds the Menu scene in code, one object per named part, and hands the objects to the Menu
 * component through its fields so Menu can show, hide and fill them. build makes the main camera,
 * the music and Menu objects, the title-scene objects, and then one root canvas whose children are
 * the screens. Each button gets a listener that calls one of Menu's methods, some with fixed
 * arguments. The helpers share one rule: ui adds a Text when a label string is passed, even an
 * empty one, and an Image when it is null. Later lookups of Text or Image depend on that choice.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>Builds the Menu scene: the title scene with its cameras and MainMenuF4's objects, the
/// Menu object, and the canvas with every screen, its buttons wired as the scene's OnClick lists
/// are.</summary>
public static class MenuScene
{
    /// <summary>
    /// Only a few objects are deactivated here: the second title camera, TitleUnlocked, the locked
    /// level pages, the bonus page, AdScreen and Loading. Every other screen is left active as it
    /// was created.
    /// </summary>
    public static void build()
    {
        Scenes.mainCamera();
        // The soundtrack list holds one clip, loaded from Resources at Music/menu; if that
        // resource is absent, the array holds a single null.
        new GameObject("MusicReferences").AddComponent<MusicReferences>().menuSoundtracks = new[] { Resources.Load<AudioClip>("Music/menu") };
        Menu menu = new GameObject("Menu").AddComponent<Menu>();
        menu.gameObject.AddComponent<VideoPlayer>();

        Transform title = new GameObject("TitleScene").transform;
        // menu.cameras gets TitleCamera at index 0 and TitleCameraUnlocked at index 1; only index
        // 0 starts active.
        menu.cameras = new[] { sceneObject("TitleCamera", title, true), sceneObject("TitleCameraUnlocked", title, true) };
        menu.cameras[1].SetActive(false);
        sceneObject("SceneCamera", title, true);
        // SupaSecretButton is parented under portalStepMover, so it follows that object's
        // transform, and each has its own BoxCollider for rays to hit.
        Transform step = sceneObject("portalStepMover", title).transform;
        sceneObject("SupaSecretButton", step);
        for (int i = 1; i <= 3; i++) sceneObject("SSSymbol_" + i, title);
        MainMenuF4 f4 = new GameObject("MainMenuF4").AddComponent<MainMenuF4>();
        f4.menu = menu;

        // Canvas has no parent; ScreenPrinter treats its direct children as screens and prints
        // them whenever they are active.
        Transform canvas = ui("Canvas", null).transform;

        GameObject play = menu.playScreen = ui("PlayScreen", canvas);
        menu.title = ui("Title", play.transform, "Title");
        // The scene is saved in the locked layout; Menu swaps it when the game is unlocked.
        menu.titleUnlocked = ui("TitleUnlocked", play.transform, "Title unlocked");
        menu.titleUnlocked.SetActive(false);
        button("Play", play, "Play", menu.play);
        button("Credits", play, "Credits", menu.credits);
        // The two Buy all levels buttons differ only in the argument to showStartBuyScreen: 0 on
        // the play screen, 1 on the level selector.
        menu.buyAll = button("BuyAll", play, "Buy all levels", () => menu.showStartBuyScreen(0));
        // image() needs the Image that ui adds for a null label, so the more-games buttons get no
        // label. moreGameFront and moreGamesFront are the same object, seen as its Image and as
        // its GameObject.
        menu.moreGameFront = image(button("MoreGamesStart", play, null, menu.moreGamesStart));
        menu.moreGamesFront = menu.moreGameFront.gameObject;
        menu.googlePlayButton = button("SignIn", play, "Sign in", menu.googlePlayLogin);
        menu.googlePlayButtonLogout = button("SignOut", play, "Sign out", menu.googlePlayLogout);
        menu.achievementsButton = button("Achievements", play, "Achievements", menu.showAchievements);
        menu.achievenmetsIcon = ui("AchievementsIcon", menu.achievementsButton.transform);
        // All four sliders call menu.sliderMove on a change and drop the new value, so Menu has to
        // read the sliders itself.
        menu.leftSlider = slider("LeftSlider", play, menu);
        menu.rightSlider = slider("RightSlider", play, menu);
        menu.leftSliderFull = slider("LeftSliderFull", play, menu);
        menu.rightSliderFull = slider("RightSliderFull", play, menu);

        GameObject levels = menu.levelScreen = ui("LevelScreen", canvas);
        levels.AddComponent<LevelScreenVerticalLayout>();
        GameObject banner = ui("Banner", levels.transform);
        menu.levelScreenBanner = (RectTransform)banner.transform;
        menu.worldCaption = ui("Caption", banner.transform, "");
        button("SelectorBack", banner, "Back", menu.levelSelectorBack);
        button("Settings", banner, "Settings", menu.levelSelectorSettings);
        button("AllNotes", banner, "All notes", menu.allNotes);
        menu.buyAllLevelSelect = button("BuyAllLevelSelect", banner, "Buy all levels", () => menu.showStartBuyScreen(1));

        GameObject pager = ui("LevelPages", levels.transform);
        // The pager is a ScrollRect whose content is Pages, with PageScroll on the same object;
        // ScreenPrinter finds the page on screen through this content link.
        menu.scrollRect = pager.AddComponent<ScrollRect>();
        pager.AddComponent<PageScroll>();
        GameObject content = ui("Pages", pager.transform);
        content.AddComponent<ScreenSizedHorizontalLayout>();
        menu.scrollRect.content = (RectTransform)content.transform;
        // Four sprites, scroll0 to scroll3; a level button shows one of them, and the printer
        // reports that sprite's index as the number of notes out of 3.
        Sprite[] scrollSprites = Enumerable.Range(0, 4).Select(n => Resources.Load<Sprite>("scroll" + n)).ToArray();
        GameObject[] levelPages = Enumerable.Range(1, 6).Select(n => ui("LevelPage" + n, content.transform)).ToArray();
        // There are three buttons per page: button i goes on levelPages[i / 3] and opens level i +
        // 1. For i = 7 that is levelPages[2] (LevelPage3) and openLevel(8). Each lambda captures
        // its own i, since i is the Select parameter.
        menu.levelButtons = Enumerable.Range(0, 18)
            .Select(i => levelButton("Level" + (i + 1), levelPages[i / 3], scrollSprites, () => menu.openLevel(i + 1))).ToArray();
        GameObject buy = ui("BuyPage", content.transform);
        // Moving BuyPage to sibling index 2 gives Pages the order LevelPage1, LevelPage2, BuyPage,
        // then LevelPage3 to LevelPage6.
        buy.transform.SetSiblingIndex(2);
        menu.buyPage = (RectTransform)buy.transform;
        button("BuyLevels", buy, "Buy all levels", () => menu.buyLevels(0));
        // Skip(2) keeps the first two pages visible; LevelPage3 to LevelPage6 are hidden and
        // handed to menu as lockedPages.
        menu.lockedPages = levelPages.Skip(2).Select(p => { p.SetActive(false); return (RectTransform)p.transform; }).ToArray();
        menu.bonusPage = ui("BonusPage", content.transform);
        menu.bonusPage.SetActive(false);
        // The bonus buttons open levels 19 and 20, numbered after the 18 regular ones.
        menu.bonusLevels = new[] { levelButton("Bonus1", menu.bonusPage, scrollSprites, () => menu.openLevel(19)), levelButton("Bonus2", menu.bonusPage, scrollSprites, () => menu.openLevel(20)) };
        GameObject info = ui("InfoPage", content.transform);
        // The empty string, rather than null, is what gives Completed a Text for GetComponent to
        // find; the note requirements follow the same rule.
        menu.completed = ui("Completed", info.transform, "").GetComponent<Text>();
        menu.noteRequirements = new[] { ui("NoteRequirement1", info.transform, ""), ui("NoteRequirement2", info.transform, "") };
        menu.miscPageRateNow = button("RateNow", info, "Rate now", menu.rateNow);
        menu.miscPageSendFeedback = button("SendFeedback", info, "Send feedback", menu.sendFeedback);
        button("StudioHome", info, "Studio home", menu.openPineHomepage);
        menu.moreGameEnd = image(button("MoreGamesEnd", info, null, menu.moreGamesEnd));
        GameObject dots = ui("PageDots", levels.transform);
        menu.navigationPanel = (RectTransform)dots.transform;
        // Eight dots, each an Image with a child Image named Glow.
        menu.pages = Enumerable.Range(1, 8).Select(n => { GameObject dot = ui("Dot" + n, dots.transform); ui("Glow", dot.transform); return dot; }).ToArray();

        GameObject options = menu.optionsScreen = screen("OptionsScreen", canvas);
        GameObject optionsMenu = ui("OptionsMenu", options.transform);
        menu.optionsMenuGroup = optionsMenu.AddComponent<VerticalLayoutGroup>();
        // Music and Sound get an empty label so that a Text exists for Menu to write the setting
        // into.
        menu.musicSetting = button("Music", optionsMenu, "", menu.optionsMusic).GetComponent<Text>();
        menu.soundSetting = button("Sound", optionsMenu, "", menu.optionsSound).GetComponent<Text>();
        menu.restoreButton = button("Restore", optionsMenu, "Restore purchases", menu.optionsRestourePurchases);
        menu.optionsRateNowButton = button("OptionsRateNow", optionsMenu, "Rate now", menu.rateNow);
        menu.optionsMoreGames = button("MoreGames", optionsMenu, "More games", menu.moreGamesMenu);
        button("EraseSave", optionsMenu, "Erase save", menu.eraseWarning);
        button("ResetAchievements", optionsMenu, "Reset achievements", menu.resetAchievements);
        button("OptionsBack", options, "Back", menu.optionsBack);

        GameObject credits = menu.creditsScreen = screen("CreditsScreen", canvas);
        ui("Background", credits.transform);
        ui("CreditsTitle", credits.transform, "Credits");
        button("MoreGamesCredits", credits, "More games", menu.moreGamesCredits);
        // The two debug buttons have no label and call debugUnlockSave with 0 and 1.
        button("DebugUnlock1", credits, null, () => menu.debugUnlockSave(0));
        button("DebugUnlock2", credits, null, () => menu.debugUnlockSave(1));
        button("CreditsBack", credits, "Back", menu.creditsBack);

        GameObject rate = menu.rateNowScreen = screen("RateNowScreen", canvas);
        button("RateNowRate", rate, "Rate", menu.rateNowRate);
        button("RateNowBack", rate, "Back", menu.rateNowBack);

        GameObject promo = menu.promoAdScreen = screen("PromoAdScreen", canvas);
        menu.promoImage = image(button("PromoImage", promo, null, menu.promoAdClicked));
        button("PromoBack", promo, "Back", menu.promoAdBack);

        GameObject startBuy = menu.startBuyScreen = screen("StartBuyScreen", canvas);
        menu.legacyUnlock = ui("LegacyUnlock", startBuy.transform, "Levels 6 to 9 unlocked");
        // This button calls buyLevels(0), like BuyLevels on BuyPage.
        button("Buy", startBuy, "shop", () => menu.buyLevels(0));
        button("BuyBack", startBuy, "Back", menu.startScreenBuyBack);

        menu.adScreen = screen("AdScreen", canvas);
        menu.adImage = image(ui("AdImage", menu.adScreen.transform));
        menu.adScreen.SetActive(false);

        GameObject notes = menu.allNotesScreen = screen("AllNotesScreen", canvas);
        // Eighteen tabs, one for each selector slot, are passed 0-based slots.
        menu.allNotesLevelButtons = Enumerable.Range(0, 18).Select(i => notesTab(notes, i, menu)).ToArray();
        menu.allNotesArray = Enumerable.Range(1, 3).Select(n =>
        {
            // Each of the three note widgets pairs the Text from its empty label with a Note that
            // writes into it.
            GameObject widget = ui("Note" + n, notes.transform, "");
            Note note = widget.AddComponent<Note>();
            note.text = widget.GetComponent<Text>();
            return note;
        }).ToArray();
        button("NotesBack", notes, "Back", menu.allNotesBack);

        GameObject resume = menu.continueScreen = screen("ContinueScreen", canvas);
        button("Continue", resume, "Continue", menu.continueLevel);
        button("StartOver", resume, "Start over", menu.startOver);
        button("ContinueBack", resume, "Back", menu.continueBack);

        GameObject erase = menu.eraseWarningScreen = screen("EraseWarningScreen", canvas);
        ui("EraseQuestion", erase.transform, "Erase the save?");
        // Confirming the erase calls Menu first and then MainMenuF4.saveReset, in that order.
        button("EraseConfirm", erase, "Erase", () => { menu.eraseWarningConfirm(); f4.saveReset(); });
        button("EraseBack", erase, "Back", menu.eraseWarningBack);

        // loading and loadingObject refer to the same GameObject.
        menu.loading = menu.loadingObject = ui("Loading", canvas, "Loading");
        menu.loading.SetActive(false);
        // Overlay is created last, so it is the canvas's last child.
        menu.screenOverlay = ui("Overlay", canvas);
    }

    /// <summary>A title-scene object (a camera, or an object with a collider that rays can hit).</summary>
    static GameObject sceneObject(string name, Transform parent, bool camera = false)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent);
        // Cameras get no collider, so pointer rays pass through them. Every other title object
        // gets a BoxCollider, which is also how the show command finds it and prints its position.
        if (camera) go.AddComponent<Camera>();
        else go.AddComponent<BoxCollider>();
        return go;
    }

    /// <summary>A UI object: a text when one is given, else an image.</summary>
    static GameObject ui(string name, Transform parent, string text = null)
    {
        GameObject go = new GameObject(name);
        // An empty string is not null, so it still gets a Text.
        if (text != null) go.AddComponent<Text>().text = text;
        else go.AddComponent<Image>();
        // A null parent leaves the object at the scene root, as it does for the canvas.
        if (parent != null) go.transform.SetParent(parent);
        return go;
    }

    /// <summary>An overlay screen, its background fading in when shown.</summary>
    static GameObject screen(string name, Transform parent)
    {
        GameObject go = ui(name, parent);
        // screen passes no text, so CanvasGroup and FadeInBackground go on top of the Image from
        // ui.
        go.AddComponent<CanvasGroup>();
        go.AddComponent<FadeInBackground>();
        return go;
    }

    /// <summary>
    /// Makes a ui object with the label (a Text, or an Image when the label is null) and adds a
    /// Button whose onClick calls onClick; Host.press invokes that list directly.
    /// </summary>
    static GameObject button(string name, GameObject parent, string label, UnityAction onClick)
    {
        GameObject go = ui(name, parent.transform, label);
        go.AddComponent<Button>().onClick.AddListener(onClick);
        return go;
    }

    /// <summary>An image with a blank picture, which a downloaded one replaces.</summary>
    static Image image(GameObject go)
    {
        Image picture = go.GetComponent<Image>();
        // The sprite is loaded from Resources under the object's name, for example MoreGamesStart;
        // with no such resource it stays null and the printer shows no picture. The object must
        // have an Image, which means it was made with a null label.
        picture.sprite = Resources.Load<Sprite>(go.name);
        return picture;
    }

    /// <summary>
    /// Unity raises onValueChanged only when the value actually changes, so setting a slider to its
    /// current value calls nothing.
    /// </summary>
    static Slider slider(string name, GameObject parent, Menu menu)
    {
        GameObject go = ui(name, parent.transform);
        Slider slider = go.AddComponent<Slider>();
        slider.onValueChanged.AddListener(value => menu.sliderMove());
        return slider;
    }

    /// <summary>
    /// A button without a label gets three Image children. Scrolls shows one of scrollSprites,
    /// Check marks the level finished when its alpha is above zero, and Background carries a
    /// CanvasGroup whose alpha the printer reports. Every level button shares the same
    /// scrollSprites array.
    /// </summary>
    static LevelButton levelButton(string name, GameObject page, Sprite[] scrollSprites, UnityAction onClick)
    {
        GameObject go = button(name, page, null, onClick);
        LevelButton levelButton = go.AddComponent<LevelButton>();
        levelButton.scrolls = ui("Scrolls", go.transform).GetComponent<Image>();
        levelButton.scrollSprites = scrollSprites;
        levelButton.check = ui("Check", go.transform).GetComponent<Image>();
        levelButton.background = ui("Background", go.transform);
        levelButton.background.AddComponent<CanvasGroup>();
        return levelButton;
    }

    /// <summary>
    /// The tab is built directly rather than through ui, so it has a RawImage instead of an Image.
    /// Its Text child reads slot + 1: slot 0 shows 1 and calls allNotesSelectLevel(0).
    /// </summary>
    static GameObject notesTab(GameObject notes, int slot, Menu menu)
    {
        GameObject tab = new GameObject("NotesLevel" + (slot + 1));
        tab.AddComponent<RawImage>();
        tab.AddComponent<Button>().onClick.AddListener(() => menu.allNotesSelectLevel(slot));
        tab.transform.SetParent(notes.transform);
        ui("Text", tab.transform, (slot + 1).ToString());
        return tab;
    }
}
