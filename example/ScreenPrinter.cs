using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Prints the screen for `show`: the scene, the active cameras, and the active UI objects
/// with their texts.</summary>
public static class ScreenPrinter
{
    public static string print()
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine("scene: " + StandInHost.sceneName);
        foreach (GameObject go in StandInHost.objects.Where(g => g.activeInHierarchy && g.GetComponent<Camera>() != null))
            text.AppendLine("camera: " + go.name);
        foreach (GameObject root in StandInHost.objects.Where(g => g.transform.parent == null && g.activeInHierarchy))
            printUi(root.transform, 0, text);
        return text.ToString();
    }

    static void printUi(Transform t, int depth, StringBuilder text)
    {
        if (!t.gameObject.activeSelf) return;
        string line = describe(t.gameObject);
        if (line != null) text.AppendLine(new string(' ', depth * 2) + line);
        foreach (Transform child in t)
            printUi(child, line != null ? depth + 1 : depth, text);
    }

    static string describe(GameObject go)
    {
        if (!(go.transform is RectTransform)) return null;
        StringBuilder line = new StringBuilder(go.name);
        Text label = go.GetComponent<Text>();
        if (label != null && label.text != string.Empty) line.Append(": \"" + label.text + "\"");
        if (go.GetComponent<Button>() != null) line.Append(" [button]");
        Slider slider = go.GetComponent<Slider>();
        if (slider != null) line.Append(" [slider " + slider.value.ToString("0.00") + "]");
        return line.ToString();
    }
}
