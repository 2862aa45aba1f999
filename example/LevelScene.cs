using UnityEngine;
using UnityEngine.UI;

/// <summary>Builds the LevelNNN scenes: blank art (the level's objects are made up when its
/// registerElement looks them up), the main camera, the CameraControls object and the in-game
/// canvas.</summary>
public static class LevelScene
{
    public const int SLOTS = 8;

    /// <summary>A scene for each level that has its LevelBaseNNN.</summary>
    public static void register()
    {
        for (int id = 100; id < 200; id++)
            if (typeof(LevelBase).Assembly.GetType("LevelBase" + id) != null)
                StandInHost.RegisterScene("Level" + id, build, blank: true);
    }

    static void build()
    {
        Scenes.mainCamera();
        new GameObject("CameraControls").AddComponent<CameraControls>();
        GameObject canvas = new GameObject("InGameUI");
        foreach (string name in new[] { "tutorialDragDown", "tutorialDragRight", "tutorialPlaceKey", "tutorialItem", "screenOverlay", "actionCameraFrame" })
            part(name, canvas).AddComponent<Image>().gameObject.SetActive(false);
        GameObject noteView = part("noteView", canvas);
        noteView.AddComponent<Note>().text = noteView.AddComponent<Text>();
        noteView.SetActive(false);
        GameObject inventory = part("inventory", canvas);
        for (int i = 0; i < SLOTS; i++)
        {
            GameObject slot = part("item" + i, inventory);
            slot.AddComponent<Text>();
            int id = i;
            slot.AddComponent<Button>().onClick.AddListener(() => CameraControls.selectItem(id));
            slot.SetActive(false);
        }
        canvas.AddComponent<InGameUI>();
    }

    static GameObject part(string name, GameObject parent)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }
}
