using UnityEngine;

/// <summary>
/// One part's list of beauty item buttons.
/// </summary>
public class UIPartList : MonoBehaviour {

    public BeautyButtonManager[] _beautyButtonManager;
}
