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
        if (StandInHost.objects.Any(g => g.GetComponent<CameraControls>() != null)) printLevel(text);
        return text.ToString();
    }

    const int STATES = 20;

    /// <summary>The level: the current view and the stack, the action camera, the inventory, the open
    /// quests, and the elements whose state moved or that are hidden or stamped (the first few: unstamped ones,
    /// then the latest stamped).</summary>
    static void printLevel(StringBuilder text)
    {
        Element top = CameraControls.getCurrentCamera();
        if (top != null)
            text.AppendLine("view: " + top.gameObject.name + " (" + top.cameraType + "), stack: "
                + string.Join(" > ", CameraControls.cameraStack.Select(c => c.reference.gameObject.name))
                + ", back stops at " + CameraControls.cameraStackLockIndex);
        if (CameraControls.actionCamera != null) text.AppendLine("action camera: " + CameraControls.actionCamera.gameObject.name);
        text.AppendLine("inventory: " + string.Join(", ", CameraControls.inventory.Select((e, i) => e == null ? null : CameraControls.itemNames[i] + (LevelBase.usingItem(i) ? " (selected)" : "")).Where(n => n != null)));
        text.AppendLine("quests: " + string.Join(", ", LevelBase.openQuests));
        var states = CameraControls.elements.Where(e => e.current != 0 || LevelBase.wasStamped(e) || !e.visible)
            .OrderByDescending(e => LevelBase.wasStamped(e) ? e.stamp : float.MaxValue)
            .Select(e => e.gameObject.name + (e.visible ? " " + e.current.ToString("0.00") : " hidden") + (LevelBase.wasStamped(e) ? " stamped" : "")).ToList();
        text.AppendLine("states: " + string.Join(", ", states.Take(STATES)) + (states.Count > STATES ? " (+" + (states.Count - STATES) + " more)" : ""));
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
