using UnityEngine;

/// <summary>
/// The button of one beauty item in a part list.
/// </summary>
public class BeautyButtonManager : MonoBehaviour {
}
