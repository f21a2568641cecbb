using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Holds the dressed character's garment images and the state of the top's depth and the lens.
/// </summary>
public class SpriteManager : MonoBehaviour {

    /// <summary>
    /// 0 while the top sits at the skirt's place, 1 while it sits at the pants'.
    /// </summary>
    public int iClothTopDepthState;

    /// <summary>
    /// The lens being edited: 0, 1 or 2.
    /// </summary>
    public static int m_iCurrentLensSelectNum;

    public Image sprite_ClothTop;
    public Image sprite_ClothPants;
    public Image sprite_ClothSkirt;
}
