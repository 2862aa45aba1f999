using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The widget that shows one note of a level: which note it is, and whether it was found.
/// </summary>
public class Note : MonoBehaviour
{
	public int levelId;
	public int index;
	public Text text;
}
