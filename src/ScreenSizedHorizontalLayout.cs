using UnityEngine;

/// <summary>
/// Lays the shown pages side by side, each the size of the screen, again whenever dirty is set.
/// </summary>
public class ScreenSizedHorizontalLayout : MonoBehaviour
{
    public static bool dirty = true;

    void Update()
    {
        if (!dirty)
            return;
        dirty = false;
        int count = 0;
        foreach (Transform child in transform)
        {
            RectTransform page = child as RectTransform;
            if (page == null || !child.gameObject.activeSelf)
                continue;
            page.sizeDelta = new Vector2(Screen.width, Screen.height);
            page.anchoredPosition = new Vector2(count * Screen.width, 0);
            count++;
        }
        ((RectTransform)transform).sizeDelta = new Vector2(count * Screen.width, Screen.height);
    }
}
