using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Prints the screen for `show`: the scene, the active cameras, the water effect's depth mode
/// and keyword, the title scene's objects, and the active UI: screens, texts, buttons, sliders,
/// pictures, pagers (only the page on screen) and level buttons.</summary>
public static class ScreenPrinter
{
    public static string print()
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine("scene: " + StandInHost.sceneName);
        foreach (GameObject go in StandInHost.objects.Where(g => g.activeInHierarchy && g.GetComponent<Camera>() != null))
            text.AppendLine("camera: " + go.name);
        if (Camera.main != null)
            text.AppendLine("water: depth texture " + Camera.main.depthTextureMode + ", WATER_EDGEBLEND_ON " + (Shader.IsKeywordEnabled("WATER_EDGEBLEND_ON") ? "on" : "off"));
        GameObject title = StandInHost.objects.FirstOrDefault(g => g.name == "TitleScene");
        if (title != null)
            foreach (Transform t in title.GetComponentsInChildren<Transform>().Where(t => t.GetComponent<Collider>() != null))
                text.AppendLine("title: " + t.gameObject.name + " at " + t.position);
        foreach (GameObject root in StandInHost.objects.Where(g => g.transform.parent == null && g.activeInHierarchy))
            printUi(root.transform, 0, text);
        if (StandInHost.objects.Any(g => g.GetComponent<CameraControls>() != null)) printLevel(text);
        return text.ToString();
    }

    const int STATES = 12;

    /// <summary>The level: the current view and the stack, the action camera, the inventory, the open
    /// quests, the tutorial hints on screen, and the elements whose state moved, that are hidden or stamped, or that the level moved off their place (the first few: unstamped ones,
    /// then the latest stamped).</summary>
    static void printLevel(StringBuilder text)
    {
        Element top = CameraControls.getCurrentCamera();
        if (top != null)
            text.AppendLine("view: " + top.gameObject.name + " (" + top.cameraType + "), stack: "
                + string.Join(" > ", CameraControls.cameraStack.Select(c => c.reference.gameObject.name))
                + ", back stops at " + CameraControls.cameraStackLockIndex);
        if (CameraControls.actionCamera != null) text.AppendLine("action camera: " + CameraControls.actionCamera.gameObject.name);
        if (InGameUI.screenOverlay.gameObject.activeSelf) text.AppendLine("screen overlay: alpha " + InGameUI.screenOverlay.color.a.ToString("0.00"));
        text.AppendLine("inventory: " + string.Join(", ", CameraControls.inventory.Select((e, i) => e == null ? null : CameraControls.itemNames[i] + (LevelBase.usingItem(i) ? " (selected)" : "")).Where(n => n != null)));
        text.AppendLine("quests: " + string.Join(", ", LevelBase.openQuests));
        var hints = new[] { InGameUI.tutorialDragDown, InGameUI.tutorialDragRight, InGameUI.tutorialPlaceKey, InGameUI.tutorialItem }
            .Where(h => h.gameObject.activeInHierarchy && h.color.a > 0 && h.transform.localScale.x > 0).Select(h => h.gameObject.name);
        if (hints.Any()) text.AppendLine("hints: " + string.Join(", ", hints));
        var states = CameraControls.elements.Where(e => e.current != 0 || LevelBase.wasStamped(e) || !e.visible || moved(e))
            .OrderByDescending(e => LevelBase.wasStamped(e) ? e.stamp : float.MaxValue)
            .Select(e => e.gameObject.name + (e.visible ? " " + e.current.ToString("0.00") : " hidden") + (LevelBase.wasStamped(e) ? " stamped" : "") + (moved(e) ? " at " + e.gameObject.transform.localPosition : "")).ToList();
        text.AppendLine("states: " + string.Join(", ", states.Take(STATES)) + (states.Count > STATES ? " (+" + (states.Count - STATES) + " more)" : ""));
    }

    /// <summary>Blank objects start at the origin: one elsewhere was moved by the level (e.g. Level115's
    /// Traveler, lowered by the wheels).</summary>
    static bool moved(Element e) { return e.gameObject.transform.localPosition.magnitude > 0; }

    static void printUi(Transform t, int depth, StringBuilder text)
    {
        if (!t.gameObject.activeSelf) return;
        string line = describe(t.gameObject);
        if (line != null) text.AppendLine(new string(' ', depth * 2) + line);
        if (t.GetComponent<LevelButton>() != null) return;
        ScrollRect pager = t.parent != null ? t.parent.GetComponent<ScrollRect>() : null;
        Transform[] children = t.Cast<Transform>().ToArray();
        if (pager != null && pager.content == t)
            children = children.Where(c => c.gameObject.activeSelf).Skip(page(pager.GetComponent<PageScroll>()) - 1).Take(1).ToArray();
        foreach (Transform child in children)
            printUi(child, line != null ? depth + 1 : depth, text);
    }

    /// <summary>One line for an object worth showing, or null: a screen (a child of the canvas), a
    /// text, button, slider, downloaded picture, pager or level button.</summary>
    static string describe(GameObject go)
    {
        if (!(go.transform is RectTransform)) return null;
        StringBuilder line = new StringBuilder(go.name);
        Text label = go.GetComponent<Text>();
        if (label != null && label.text != string.Empty) line.Append(": \"" + glyphs(label.text) + "\"");
        if (go.GetComponent<Button>() != null) line.Append(" [button]");
        Slider slider = go.GetComponent<Slider>();
        if (slider != null) line.Append(" [slider " + slider.value.ToString("0.00") + "]");
        Image image = go.GetComponent<Image>();
        if (image != null && image.sprite != null && image.sprite.texture != null)
            line.Append(" [picture " + image.sprite.name + " " + image.sprite.texture.width + "x" + image.sprite.texture.height + "]");
        PageScroll pager = go.GetComponent<PageScroll>();
        if (pager != null)
            line.Append(" [page " + page(pager) + " of " + pager.pageCount + "]");
        LevelButton level = go.GetComponent<LevelButton>();
        if (level != null)
        {
            line.Append(" notes " + Array.IndexOf(level.scrollSprites, level.scrolls.sprite) + "/3");
            if (level.check.color.a > 0) line.Append(", finished");
            line.Append(", alpha " + level.background.GetComponent<CanvasGroup>().alpha.ToString("0.0"));
        }
        bool screen = go.transform.parent != null && go.transform.parent.gameObject.name == "Canvas";
        return line.Length > go.name.Length || screen ? line.ToString() : null;
    }

    /// <summary>The page on screen, counted from 1, as Menu rounds it.</summary>
    static int page(PageScroll pager)
    {
        return Mathf.RoundToInt(pager.unitPosition * Math.Max(1, pager.pageCount - 1)) + 1;
    }

    /// <summary>Icon-font glyphs (private use characters) print as their code.</summary>
    static string glyphs(string text)
    {
        return string.Concat(text.Select(c => c >= '\uE000' && c <= '\uF8FF' ? "\\u" + ((int)c).ToString("X4") : c.ToString()));
    }
}
