using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The parts of a level button in the selector that Menu updates: the scroll picture by notes
/// found (0 to 3), the check mark of a finished level, and the background that fades in once the
/// level can be played.
/// </summary>
public class LevelButton : MonoBehaviour
{
    public Image scrolls;
    public Sprite[] scrollSprites;
    public Image check;
    public GameObject background;
}
