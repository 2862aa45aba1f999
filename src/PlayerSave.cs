/*
 * Keeps the player's progress and settings in one static PlayerSave. init fills it from the save
 * file, or leaves the defaults when there is no file. flush writes the whole object back. read and
 * write go through the same fields in the same order, with each byte array preceded by its Int32
 * length, so a field added to one must be added at the same place in the other.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// The one save of the whole game, kept in persistentDataPath. Level arrays are indexed by level
/// id minus one.
/// </summary>
public class PlayerSave
{
    const int LEVEL_COUNT = 133;

    public static PlayerSave current;

    public bool gameUnlocked;
    public bool soundEnabled = true;
    public bool musicEnabled = true;
    public bool promoWasClicked;
    public bool startedLevel1;
    /// <summary>
    /// LEVEL_COUNT only sizes a new save; a loaded save keeps whatever array lengths its file
    /// recorded.
    /// </summary>
    public byte[] levelFinished = new byte[LEVEL_COUNT];
    public byte[] notesCollected = new byte[LEVEL_COUNT];
    public byte[] customEpisodeData = new byte[64];
    public long promoShownTimestamp;
    public int useGameServices;
    public string lastPromoImageURL = string.Empty;
    public string lastFrontImageURL = string.Empty;
    public string lastEndImageURL = string.Empty;
    public string lastAdImageURL = string.Empty;
    public float playTime;

    static string path { get { return Path.Combine(Application.persistentDataPath, "player.sav"); } }

    /// <summary>
    /// Loads the save, or starts a new one when there is none.
    /// </summary>
    public static void init()
    {
        // current is set to a fresh object first, so it keeps the defaults when there is no file.
        // A file that ends early makes read throw partway, leaving current with only the fields
        // read so far.
        current = new PlayerSave();
        if (!File.Exists(path))
            return;
        using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            current.read(reader);
    }

    public static void flush()
    {
        // File.Create truncates any existing save, so every flush rewrites the file in full.
        using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            current.write(writer);
    }

    /// <summary>
    /// The older purchase of levels 6 to 9 is not sold in this game.
    /// </summary>
    public bool areLevels6to9Unlocked()
    {
        return false;
    }

    void read(BinaryReader reader)
    {
        gameUnlocked = reader.ReadBoolean();
        soundEnabled = reader.ReadBoolean();
        musicEnabled = reader.ReadBoolean();
        promoWasClicked = reader.ReadBoolean();
        startedLevel1 = reader.ReadBoolean();
        // A negative stored length makes ReadBytes throw, while a length past the end of the file
        // gives a shorter array instead.
        levelFinished = reader.ReadBytes(reader.ReadInt32());
        notesCollected = reader.ReadBytes(reader.ReadInt32());
        customEpisodeData = reader.ReadBytes(reader.ReadInt32());
        promoShownTimestamp = reader.ReadInt64();
        useGameServices = reader.ReadInt32();
        lastPromoImageURL = reader.ReadString();
        lastFrontImageURL = reader.ReadString();
        lastEndImageURL = reader.ReadString();
        lastAdImageURL = reader.ReadString();
        playTime = reader.ReadSingle();
    }

    void write(BinaryWriter writer)
    {
        writer.Write(gameUnlocked);
        writer.Write(soundEnabled);
        writer.Write(musicEnabled);
        writer.Write(promoWasClicked);
        writer.Write(startedLevel1);
        writer.Write(levelFinished.Length);
        writer.Write(levelFinished);
        writer.Write(notesCollected.Length);
        writer.Write(notesCollected);
        writer.Write(customEpisodeData.Length);
        writer.Write(customEpisodeData);
        writer.Write(promoShownTimestamp);
        writer.Write(useGameServices);
        // Each string is written with the length prefix that ReadString expects in read.
        writer.Write(lastPromoImageURL);
        writer.Write(lastFrontImageURL);
        writer.Write(lastEndImageURL);
        writer.Write(lastAdImageURL);
        writer.Write(playTime);
    }
}
