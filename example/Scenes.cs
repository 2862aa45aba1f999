using UnityEngine;

/// <summary>The scene builders: each stands for a scene file and builds its objects.</summary>
public static class Scenes
{
    public static void register()
    {
        StandInHost.RegisterScene("Menu", MenuScene.build);
        StandInHost.RegisterScene("Ads", buildAds);
        LevelScene.register();
    }

    /// <summary>The main camera, tagged MainCamera, with WaterEdgeBlend on it as every scene has.</summary>
    public static GameObject mainCamera(string name = "Main Camera")
    {
        GameObject camera = new GameObject(name);
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.AddComponent<WaterEdgeBlend>();
        return camera;
    }

    static void buildAds()
    {
        mainCamera();
        new GameObject("Ads").AddComponent<ShowAdAndLoadLevel>();
    }
}
