using UnityEngine;

/// <summary>
/// Stacks the level screen's shown parts from the top down, again whenever dirty is set.
/// </summary>
public class LevelScreenVerticalLayout : MonoBehaviour
{
    public static bool dirty = true;

    void Update()
    {
        if (!dirty)
            return;
        dirty = false;
        float top = 0;
        foreach (Transform child in transform)
        {
            RectTransform rect = child as RectTransform;
            if (rect == null || !child.gameObject.activeSelf)
                continue;
            rect.anchoredPosition = new Vector2(rect.anchoredPosition.x, -top);
            top += rect.sizeDelta.y;
        }
    }
}
