using UnityEngine;

/// <summary>
/// Fades a screen's background in each time the screen is shown. overrideDisableNextTransition
/// shows the next one at once instead, and then clears itself.
/// </summary>
public class FadeInBackground : MonoBehaviour
{
    public static bool overrideDisableNextTransition;
    public float duration = 0.3f;
    CanvasGroup group;

    void OnEnable()
    {
        group = GetComponent<CanvasGroup>();
        group.alpha = overrideDisableNextTransition ? 1 : 0;
        overrideDisableNextTransition = false;
    }

    void Update()
    {
        group.alpha = Mathf.MoveTowards(group.alpha, 1, Time.deltaTime / duration);
    }
}
