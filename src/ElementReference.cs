using UnityEngine;

/// <summary>
/// Put on each registered object, so the object leads back to its Element.
/// </summary>
public class ElementReference : MonoBehaviour
{
	public Element reference;
}
