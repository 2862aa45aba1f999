using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's texts by key, read from the Localization table in Resources, and the plain
/// "key: value" reader that also reads the cross-promotion config.
/// </summary>
public static class Localization
{
    static Dictionary<string, string> dictionary = new Dictionary<string, string>();

    public static void init()
    {
        TextAsset table = Resources.Load<TextAsset>("Localization");
        dictionary = table != null ? parseYaml(table.text, "Resources/Localization") : new Dictionary<string, string>();
    }

    /// <summary>
    /// A key without a text gives the key itself.
    /// </summary>
    public static string lookupInDictionary(string key)
    {
        string value;
        return dictionary.TryGetValue(key, out value) ? value : key;
    }

    /// <summary>
    /// Reads "key: value" lines; blank lines and # comments are skipped, and quotes around a value
    /// are dropped. source only names the text in warnings.
    /// </summary>
    public static Dictionary<string, string> parseYaml(string text, string source)
    {
        Dictionary<string, string> result = new Dictionary<string, string>();
        foreach (string rawLine in text.Split('\n'))
        {
            string line = rawLine.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                continue;
            int colon = line.IndexOf(':');
            if (colon <= 0)
            {
                Debug.LogWarning("Not a key: value line in " + source + ": " + line);
                continue;
            }
            string value = line.Substring(colon + 1).Trim();
            if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                value = value.Substring(1, value.Length - 2);
            result[line.Substring(0, colon).Trim()] = value;
        }
        return result;
    }

    /// <summary>
    /// Replaces every text of the scene, shown or not, that is a key with its text.
    /// </summary>
    public static void translateCurrentScene()
    {
        foreach (Text text in Resources.FindObjectsOfTypeAll<Text>())
        {
            if (dictionary.ContainsKey(text.text))
                text.text = dictionary[text.text];
        }
    }
}
