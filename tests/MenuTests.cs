/*
 * Drives the whole game through Host and StandInHost, checking what the menu screens show, which
 * scene loads, what reaches the save file and what goes to the log. Most tests write a save before
 * start through startWith, send input lines such as "press", "drag" or "key" to the host, advance
 * time with wait, then look up active objects by name. Setup.start resets the statics and gives
 * each run a fresh save folder. Level ids map to save slots as id minus one, so level 111 is index
 * 110 and level 118 is index 117. One test also serves cross-promo files from a local
 * HttpListener.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class MenuTests
{
    /// <summary>
    /// The edit runs inside Setup.start after the folder exists and before host.start, then is
    /// flushed, so the game reads the edited save at startup rather than a default one.
    /// </summary>
    static Host startWith(Action<PlayerSave> edit, string promoUrl = null)
    {
        return Setup.start(promoUrl, dir =>
        {
            StandInHost.SetDataPath(dir);
            PlayerSave.init();
            edit(PlayerSave.current);
            PlayerSave.flush();
        });
    }

    /// <summary>
    /// Only objects active in the hierarchy count, so a hidden screen gives null; Assert.Null uses
    /// that to check a screen is closed.
    /// </summary>
    static GameObject shown(string name)
    {
        return StandInHost.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
    }

    static string text(string name) { return shown(name).GetComponent<Text>().text; }
    /// <summary>
    /// Unlike text, this also finds inactive objects, and First throws when no object has the name.
    /// </summary>
    static string anyText(string name) { return StandInHost.objects.First(g => g.name == name).GetComponent<Text>().text; }
    static PageScroll pager() { return shown("LevelPages").GetComponent<PageScroll>(); }
    /// <summary>
    /// Matches a whole log line exactly, not a substring.
    /// </summary>
    static bool logged(string line) { return StandInHost.log.Contains(line); }

    static void openSelector(Host host)
    {
        host.run("press Play");
        // The 1.5 seconds cover the move from the intro to the selector or to the first level.
        host.wait(1.5f);
    }

    [Fact]
    public void J1StartShowsTheIntroWithCompletionNotesVersionAndReminders()
    {
        // Skip(from) below looks only at log lines added after this count, which leaves out lines
        // from earlier tests.
        int from = StandInHost.log.Count;
        // Notes are bit flags: 3 sets two bits, which shows as 2 found notes in both requirement
        // labels.
        startWith(save => { save.levelFinished[110] = 1; save.notesCollected[110] = 3; });
        Assert.NotNull(shown("PlayScreen"));
        Assert.Null(shown("LevelScreen"));
        Assert.NotNull(shown("TitleCamera"));
        Assert.Equal("Completed: 5%", anyText("Completed"));
        Assert.Equal("Collect notes: 2/12", anyText("NoteRequirement1"));
        Assert.Equal("Collect notes: 2/21", anyText("NoteRequirement2"));
        Assert.Equal(Application.version, anyText("BuildVersion"));
        Assert.Contains("[notification] in 24 h: Notification 24 title / Notification 24 message", StandInHost.log.Skip(from));
    }

    [Fact]
    public void J2EscapeLeavesEachScreenAndQuitsFromTheIntro()
    {
        Host host = Setup.start();
        host.run("press Credits");
        Assert.NotNull(shown("CreditsScreen"));
        host.run("key Escape");
        Assert.NotNull(shown("PlayScreen"));
        Assert.False(host.quit);
        host.run("key Escape");
        Assert.True(host.quit);
    }

    [Theory]
    [InlineData(false, "Level111")]
    [InlineData(true, "Menu")]
    public void J3PlayGoesToLevel1TheFirstTimeAndToTheSelectorLater(bool startedBefore, string scene)
    {
        // With startedLevel1 false, Play skips the selector and loads Level111 directly.
        Host host = startWith(save => save.startedLevel1 = startedBefore);
        openSelector(host);
        Assert.Equal(scene, StandInHost.sceneName);
        if (startedBefore) Assert.NotNull(shown("LevelScreen"));
    }

    [Fact]
    public void FirstTimeCheckReadsLevel1sOwnFinishFlag()
    {
        // startedLevel1 stays false here, but finishing level 111 alone is enough to open the
        // selector.
        Host host = startWith(save => save.levelFinished[110] = 1);
        openSelector(host);
        Assert.Equal("Menu", StandInHost.sceneName);
        Assert.NotNull(shown("LevelScreen"));
    }

    [Fact]
    public void J4ReturnFromAFirstFinishShowsItsPageThenGlidesToTheNext()
    {
        // Level 116 finished and lastLevel 116 with the finish signal appear to the menu as a
        // first finish, so it shows page 1 and after two seconds slides to page 2.
        Host host = startWith(save => save.levelFinished[115] = 1);
        Menu.lastLevel = 116;
        Menu.finishedLastLevelSignal = true;
        CameraControls.levelAlreadyCompleted = false;
        host.run("scene Menu");
        Assert.NotNull(shown("LevelScreen"));
        Assert.Equal("1 - 3", text("Caption"));
        host.wait(2);
        Assert.Equal("4 - 6", text("Caption"));
    }

    [Fact]
    public void J5DraggingThePagerSnapsPageByPageWithCaptions()
    {
        Host host = startWith(save => save.startedLevel1 = true);
        openSelector(host);
        // Each -400 drag moves one page; the fifth caption stays INFO because the fourth drag is
        // already on the last page.
        string[] captions = { "1 - 3", "4 - 6", "SHOP", "INFO", "INFO" };
        foreach (string caption in captions)
        {
            Assert.Equal(caption, text("Caption"));
            host.run("drag LevelPages -400 0");
            host.wait(1);
        }
        // A drag much longer than a page still moves only one page, from INFO back to SHOP.
        host.run("drag LevelPages 1500 0");
        host.wait(1);
        Assert.Equal("SHOP", text("Caption"));
    }

    [Theory]
    [InlineData(false, 4)]
    [InlineData(true, 7)]
    public void PageCountFollowsTheLockAndTheLastPageIsInfo(bool unlocked, int pages)
    {
        Host host = startWith(save => save.startedLevel1 = true);
        if (unlocked) Setup.buy();
        openSelector(host);
        Assert.Equal(pages, pager().pageCount);
        // Every page has an active dot, so of the eight possible dots exactly pageCount are shown:
        // 4 when locked, 7 after the purchase.
        Assert.Equal(pages, Enumerable.Range(1, 8).Count(n => shown("Dot" + n) != null));
        // The long drag followed by three seconds reaches the last page, which must be INFO in
        // both layouts and must not change the page count.
        host.run("drag LevelPages -12000 0");
        host.wait(3);
        Assert.Equal(pages, pager().pageCount);
        Assert.Equal("INFO", text("Caption"));
    }

    [Theory]
    [InlineData(2, false, null, "Menu")]
    [InlineData(2, true, 118, "Ads")]
    [InlineData(1, false, 111, "Level111")]
    public void J6ALevelOpensOnlyOnceItsPredecessorIsFinished(int slot, bool previousFinished, int? loaded, string scene)
    {
        Host host = startWith(save => { save.startedLevel1 = true; save.levelFinished[110] = (byte)(previousFinished ? 1 : 0); });
        openSelector(host);
        // Reset first so a value left from an earlier load cannot pass the check; -1 means no
        // level was asked for.
        ShowAdAndLoadLevel.levelToLoad = -1;
        host.run("press Level" + slot);
        host.wait(1);
        // Slot 1 loads Level111 at once, while slot 2 goes through the Ads scene with 118 queued,
        // and only when level 111 is finished.
        Assert.Equal(scene, StandInHost.sceneName);
        Assert.Equal(loaded ?? -1, ShowAdAndLoadLevel.levelToLoad);
    }

    [Theory]
    [InlineData("Continue", true)]
    [InlineData("StartOver", false)]
    public void J6ALevelWithASaveAsksContinueOrStartOver(string choice, bool saveKept)
    {
        Host host = startWith(save => save.startedLevel1 = true);
        openSelector(host);
        // Opens the first door in Level111, leaves with two Escapes and presses Level1 again, so
        // the level now has a save and asks what to do.
        Setup.run(host, "press Level1", "wait 3", "tap zoomDoor1", "drag handleDoor 0 -150", "key Escape", "key Escape", "wait 2", "press Level1");
        Assert.NotNull(shown("ContinueScreen"));
        host.run("press " + choice);
        host.wait(1);
        Assert.Equal("Level111", StandInHost.sceneName);
        Assert.Equal(111, ShowAdAndLoadLevel.levelToLoad);
        // Continue keeps the level save and the finished OpenDoor quest; StartOver removes both.
        Assert.Equal(saveKept, CameraControls.levelSaveExists(111));
        Assert.Equal(saveKept, !LevelBase.openQuests.Contains("OpenDoor"));
    }

    [Fact]
    public void ThePaidLevelsAndTheEndingOpenOnlyOnceTheGameIsBought()
    {
        Host host = Setup.start();
        // Without the purchase the scene request ends in Menu and logs an error instead of loading
        // Level126.
        host.run("scene Level126");
        Assert.Equal("Menu", StandInHost.sceneName);
        Assert.True(logged("[error] Level126 needs the purchase"));
        Setup.buy();
        host.run("scene Level126");
        Assert.Equal("Level126", StandInHost.sceneName);
    }

    [Fact]
    public void J7LeavingTheSelectorReturnsToTheIntroOnPage1()
    {
        Host host = startWith(save => save.startedLevel1 = true);
        openSelector(host);
        host.run("drag LevelPages -400 0");
        host.run("press SelectorBack");
        host.wait(1);
        Assert.NotNull(shown("PlayScreen"));
        // The pager is inactive after leaving, so it is found with First instead of shown; its
        // position must be back on page 0.
        Assert.Equal(0, StandInHost.objects.First(g => g.name == "LevelPages").GetComponent<PageScroll>().unitPosition);
        Assert.Equal(-1, Menu.lastLevel);
    }

    [Fact]
    public void J8OptionsToggleMusicAndSoundInTheSave()
    {
        Host host = startWith(save => save.startedLevel1 = true);
        openSelector(host);
        host.run("press Settings");
        Assert.Equal("\uF028", text("Music"));
        host.run("press Music");
        host.run("press Sound");
        Assert.Equal("\uF026", text("Music"));
        // Reloading from the file shows the two toggles were written to disk, and that they did
        // not touch gameUnlocked.
        PlayerSave.init();
        Assert.False(PlayerSave.current.musicEnabled);
        Assert.False(PlayerSave.current.soundEnabled);
        Assert.False(PlayerSave.current.gameUnlocked);
        host.run("press OptionsBack");
        Assert.Null(shown("OptionsScreen"));
    }

    [Fact]
    public void J9TheVersionLabelTogglesToTheUserIdAndTheAdminCheckStaysClosed()
    {
        Host host = Setup.start();
        host.run("press Credits");
        host.run("press CreditsTitle");
        // Each press on the credits title flips the label between the user id and the version, and
        // the activation object stays hidden.
        Assert.Equal("UserId:", text("BuildVersion"));
        Assert.Null(shown("Activate Game"));
        host.run("press CreditsTitle");
        Assert.Equal(Application.version, text("BuildVersion"));
    }

    [Theory]
    [InlineData("MoreGamesStart", "http://publisher.example/games", "CrossPromo_StartScreen")]
    [InlineData("StudioHome", "http://studio-home.example", null)]
    [InlineData("MoreGamesEnd", "http://publisher.example/games", "CrossPromo_EndScreen")]
    public void J10LinksOpenTheirAddress(string button, string url, string analytics)
    {
        Host host = startWith(save => save.startedLevel1 = true);
        if (button != "MoreGamesStart")
        {
            openSelector(host);
            // Three one-page drags from page 1 reach the fourth page, INFO, which holds the
            // end-screen links.
            for (int i = 0; i < 3; i++) { host.run("drag LevelPages -400 0"); host.wait(1); }
        }
        host.run("press " + button);
        Assert.True(logged("[log] OpenURL " + url));
        if (analytics != null) Assert.True(logged("[analytics] " + analytics));
    }

    [Fact]
    public void J11CrossPromoDownloadsCachesAndShowsThePromoOnceAndTheCacheWithoutTheServer()
    {
        // Binding to port 0 lets the system pick a free port; the probe is stopped at once so
        // HttpListener can use that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        string prefix = "http://127.0.0.1:" + port + "/";
        using (HttpListener server = new HttpListener())
        {
            server.Prefixes.Add(prefix);
            server.Start();
            // A background thread does not keep the test process alive if serve is still blocked
            // in GetContext.
            Thread serving = new Thread(() => serve(server)) { IsBackground = true };
            serving.Start();
            Host host = startWith(save => save.startedLevel1 = true, prefix);
            host.wait(0.5f);
            Assert.NotNull(shown("PromoAdScreen"));
            Image promo = shown("PromoImage").GetComponent<Image>();
            // promo.png is served 20 wide and every other image 10, so width 20 proves the promo
            // image is the one on screen.
            Assert.Equal(20, promo.sprite.texture.width);
            foreach (string file in new[] { "front.png", "end.png", "ad.png", "yaml.yaml" })
                Assert.True(File.Exists(Path.Combine(Setup.data, "crossPromo", file)), file);
            host.run("press PromoImage");
            Assert.True(logged("[log] OpenURL http://127.0.0.1/start"));
            Assert.True(PlayerSave.current.promoWasClicked);
            // Stopping the listener makes GetContext throw, which ends the serving thread.
            server.Stop();
        }
        // The second start runs with no server: the save folder is passed as a name relative to
        // the current directory, and the image must come from the cached front.png.
        string current = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(Path.GetDirectoryName(Setup.data));
        Setup.start(prefix, null, Path.GetFileName(Setup.data)).wait(0.5f);
        // The working directory is restored before the assertion so a failure does not leave it
        // changed for later tests.
        Directory.SetCurrentDirectory(current);
        Assert.Equal("front.png", StandInHost.objects.First(g => g.name == "MoreGamesStart").GetComponent<Image>().sprite.texture.name);
    }

    static void serve(HttpListener server)
    {
        try
        {
            // Answers one request per loop and stops once the listener is stopped or disposed; the
            // two catches below end the thread quietly in that case.
            while (server.IsListening)
            {
                HttpListenerContext context = server.GetContext();
                string name = context.Request.Url.AbsolutePath.TrimStart('/');
                // config.yaml gets key-value lines naming the images and links; any other path
                // gets an image header, 20 by 10 for promo.png and 10 by 10 otherwise.
                byte[] body = name == "config.yaml"
                    ? Encoding.UTF8.GetBytes("image-frontscreen: front.png\nimage-endscreen: end.png\nimage-promo: promo.png\nimage-ad: ad.png\nurl-start-googleplay: http://127.0.0.1/start\nurl-end-googleplay: http://127.0.0.1/end\n")
                    : png(name == "promo.png" ? 20 : 10, 10);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
        catch (HttpListenerException) { }
        catch (ObjectDisposedException) { }
    }

    /// <summary>A PNG header: WWW reads only the size.</summary>
    static byte[] png(int width, int height)
    {
        // The bytes not set below stay zero.
        byte[] b = new byte[33];
        new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R' }.CopyTo(b, 0);
        // Only the low byte of each size is written, so a size above 255 would wrap.
        b[19] = (byte)width;
        b[23] = (byte)height;
        return b;
    }

    [Fact]
    public void J12AnUnpaidPurchaseLeavesTheGameLocked()
    {
        Host host = Setup.start();
        host.run("press BuyAll");
        Assert.NotNull(shown("StartBuyScreen"));
        // With no paid product, Buy leaves the game locked, keeps the buy screen open and never
        // shows Loading.
        host.run("press Buy");
        Assert.False(PlayerSave.current.gameUnlocked);
        Assert.NotNull(shown("StartBuyScreen"));
        Assert.Null(shown("Loading"));
        host.run("press BuyBack");
        Assert.NotNull(shown("PlayScreen"));
        Assert.NotNull(shown("BuyAll"));
    }

    [Theory]
    [InlineData("test.all_levels", true)]
    [InlineData("other", false)]
    public void OnlyTheOwnedAllLevelsProductUnlocks(string owned, bool unlocked)
    {
        Host host = startWith(save => save.startedLevel1 = true);
        UnityEngine.Purchasing.Store.MarkOwnedForTest(owned);
        // Menu hides the restore button at every start: only a direct call restores.
        openSelector(host);
        host.run("press Settings");
        Assert.Null(shown("Restore"));
        // The restore runs directly, and one frame lets the result reach the save and the buy
        // buttons.
        Object.FindObjectOfType<Menu>().optionsRestourePurchases();
        host.frames(1);
        Assert.Equal(unlocked, PlayerSave.current.gameUnlocked);
        // Both buy buttons are hidden once unlocked, and at least one stays visible otherwise.
        Assert.Equal(!unlocked, shown("BuyAll") != null || shown("BuyAllLevelSelect") != null);
    }

    [Fact]
    public void J14CompletionWeighsLevelsAndNotesEqually()
    {
        startWith(save =>
        {
            // Finishes all nine levels of episode 3 and, below, sets bits 0 to 2 on each, since i
            // / 3 picks the level and i % 3 the bit; the test expects this to count as 50%.
            for (int i = 0; i < 9; i++) save.levelFinished[Menu.levelMapping[3][i] - 1] = 1;
            for (int i = 0; i < 27; i++) save.notesCollected[Menu.levelMapping[3][i / 3] - 1] |= (byte)(1 << (i % 3));
        });
        Assert.Equal(50, Menu.calculateCurrentPercentage());
        Assert.Equal("Completed: 50%", anyText("Completed"));
    }

    [Fact]
    public void J15AllNotesShowsTheSelectedLevelsFoundNotes()
    {
        Host host = startWith(save => { save.startedLevel1 = true; save.notesCollected[117] = 5; });
        openSelector(host);
        host.run("press AllNotes");
        Assert.Equal(new[] { "?", "?", "?" }, new[] { text("Note1"), text("Note2"), text("Note3") });
        host.run("press NotesLevel2");
        Assert.Equal(new[] { "Note 1", "?", "Note 3" }, new[] { text("Note1"), text("Note2"), text("Note3") });
        Assert.True(shown("NotesLevel2").GetComponent<RawImage>().enabled);
        Assert.False(shown("NotesLevel1").GetComponent<RawImage>().enabled);
    }

    [Fact]
    public void J16EraseClearsThisEpisodesProgressButKeepsThePurchase()
    {
        Host host = startWith(save =>
        {
            save.startedLevel1 = true;
            save.levelFinished[110] = save.levelFinished[0] = 1;
            save.notesCollected[110] = 7;
            save.customEpisodeData[0] = 1;
        });
        Setup.buy();
        // A one-byte level111.sav is enough to make a level save exist for erase to remove.
        File.WriteAllBytes(Path.Combine(Setup.data, "level111.sav"), new byte[1]);
        openSelector(host);
        host.run("press Settings");
        host.run("press EraseSave");
        host.run("press EraseConfirm");
        Assert.NotNull(shown("OptionsScreen"));
        PlayerSave.init();
        // Level 111's finish flag, notes and customEpisodeData[0] are cleared, while
        // levelFinished[0] and the purchase outlive the erase.
        Assert.Equal(0, PlayerSave.current.levelFinished[110] + PlayerSave.current.notesCollected[110] + PlayerSave.current.customEpisodeData[0]);
        Assert.Equal(1, PlayerSave.current.levelFinished[0]);
        Assert.False(PlayerSave.current.startedLevel1);
        Assert.True(PlayerSave.current.gameUnlocked);
        Assert.False(CameraControls.levelSaveExists(111));
    }

    [Fact]
    public void J17SignInSwapsTheButtonsAndSignOutSwapsThemBack()
    {
        Host host = Setup.start();
        host.run("press SignIn");
        // Signing in stores 1, and signing out stores the SignedOut value.
        Assert.Equal(1, PlayerSave.current.useGameServices);
        Assert.NotNull(shown("Achievements"));
        host.run("press Achievements");
        Assert.True(logged("[social] achievements: none"));
        host.run("press SignOut");
        Assert.Equal((int)GameServicesState.SignedOut, PlayerSave.current.useGameServices);
        Assert.NotNull(shown("SignIn"));
        Assert.Null(shown("Achievements"));
    }

    [Theory]
    [InlineData(false, true)]
    [InlineData(true, false)]
    public void J18RemindersOnlyUntilTheSecondLevelIsFinished(bool secondFinished, bool reminded)
    {
        int from = StandInHost.log.Count;
        // Index 117 is level 118, the second selector slot: all reminders are cancelled at start,
        // and the 48-hour one is set again only while it is unfinished.
        startWith(save => save.levelFinished[117] = (byte)(secondFinished ? 1 : 0));
        Assert.Contains("[notification] cancel all", StandInHost.log.Skip(from));
        Assert.Equal(reminded, StandInHost.log.Skip(from).Any(l => l.StartsWith("[notification] in 48 h")));
    }

    [Theory]
    [InlineData("LeftSlider", "RightSlider", 0.95f, 20)]
    [InlineData("LeftSliderFull", "RightSliderFull", 0.95f, 20)]
    [InlineData("LeftSlider", "RightSliderFull", 0.95f, -1)]
    [InlineData("LeftSlider", "RightSlider", 0.9f, -1)]
    public void J19BothSlidersOfAPairPastNineTenthsLoadTheSecretLevel(string left, string right, float value, int loaded)
    {
        Host host = Setup.start();
        ShowAdAndLoadLevel.levelToLoad = -1;
        host.run("slide " + left + " " + value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        host.run("slide " + right + " " + value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        host.wait(1);
        Assert.Equal(loaded, ShowAdAndLoadLevel.levelToLoad);
    }

    [Theory]
    [InlineData(1, 8f, 133)]
    [InlineData(0, 0f, -1)]
    public void J20TheStepRisesWithAllLeavesAndTheSecretButtonLoadsLevel133(byte third, float height, int loaded)
    {
        // All three customEpisodeData flags raise the step to y 8 within three seconds, show the
        // third symbol and let the secret button load 133; with the third flag clear, none of
        // these happen.
        Host host = startWith(save => { save.customEpisodeData[0] = save.customEpisodeData[1] = 1; save.customEpisodeData[2] = third; });
        host.wait(3);
        Assert.Equal(height, shown("portalStepMover").transform.position.y, 3);
        Assert.Equal(third == 1, shown("SSSymbol_3") != null);
        ShowAdAndLoadLevel.levelToLoad = -1;
        host.run("tap SupaSecretButton");
        host.wait(1);
        Assert.Equal(loaded, ShowAdAndLoadLevel.levelToLoad);
    }

    [Fact]
    public void TheSaveRoundTripsThroughItsFile()
    {
        // Sets one value in each kind of field, flushes and reloads, so each assertion checks that
        // the field passes through the file.
        Setup.start();
        PlayerSave.current.levelFinished[130] = 1;
        PlayerSave.current.notesCollected[130] = 6;
        PlayerSave.current.lastFrontImageURL = "x";
        PlayerSave.current.promoShownTimestamp = 42;
        PlayerSave.current.useGameServices = 2;
        PlayerSave.flush();
        PlayerSave.init();
        Assert.Equal(new byte[] { 1, 6 }, new[] { PlayerSave.current.levelFinished[130], PlayerSave.current.notesCollected[130] });
        Assert.Equal("x", PlayerSave.current.lastFrontImageURL);
        Assert.Equal(42, PlayerSave.current.promoShownTimestamp);
        Assert.Equal(2, PlayerSave.current.useGameServices);
    }

    [Fact]
    public void ConfigLinesAreKeyValueWithCommentsAndQuotesDropped()
    {
        // Comment, blank and colon-less lines are dropped, keys keep file order, the value keeps
        // any colons after the first, and '' becomes an empty string.
        var yaml = Localization.parseYaml("# c\na: 1\n\nurl: http://h/x\nempty: ''\nbad line\n", "test");
        Assert.Equal(new[] { "a", "url", "empty" }, yaml.Keys.ToArray());
        Assert.Equal("http://h/x", yaml["url"]);
        Assert.Equal("", yaml["empty"]);
    }
}
