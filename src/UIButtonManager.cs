/*
 * Button handlers that play a click sound and then toggle SpriteManager state: the top garment's
 * draw order against the pants and skirt, and a three-step lens selection shown by one highlight
 * among UIManager's lens buttons.
 */
using UnityEngine.UI;
using UnityEngine;

public class UIButtonManager : MonoBehaviour {

	public SpriteManager _spriteManager;

    public void SetClothTopDepth()
    {
        Sound_EffectManager._effectSoundManager.PlaySound(Sound_EffectManager._effectSoundManager._ButtonBase02);

        // State 0 moves the top to the pants' sibling index and becomes 1; any other state moves
        // it to the skirt's index and becomes 0, which changes the layer drawn over it.
        if (_spriteManager.iClothTopDepthState == 0)
        {
            _spriteManager.iClothTopDepthState = 1;
            _spriteManager.sprite_ClothTop.transform.SetSiblingIndex(_spriteManager.sprite_ClothPants.transform.GetSiblingIndex());
        }
        else
        {
            _spriteManager.iClothTopDepthState = 0;
            _spriteManager.sprite_ClothTop.transform.SetSiblingIndex(_spriteManager.sprite_ClothSkirt.transform.GetSiblingIndex());
        }
    }

    public void SetLensSelect()
    {
        Sound_EffectManager._effectSoundManager.PlaySound(Sound_EffectManager._effectSoundManager._ButtonBase02);

        for (int i = 0; i < UIManager._uiManager.g_LensSelectButtonImage.Length; i++)
        {
            UIManager._uiManager.g_LensSelectButtonImage[i].SetActive(false);
        }

        // Cycles 0, 1, 2, then back to 0, and any other value also resets to 0, so the image array
        // needs at least three entries.
        if (SpriteManager.m_iCurrentLensSelectNum == 0)
        {
            SpriteManager.m_iCurrentLensSelectNum = 1;
        }
        else if (SpriteManager.m_iCurrentLensSelectNum == 1)
        {
            SpriteManager.m_iCurrentLensSelectNum = 2;
        }
        else
        {
            SpriteManager.m_iCurrentLensSelectNum = 0;
        }

        UIManager._uiManager.g_LensSelectButtonImage[SpriteManager.m_iCurrentLensSelectNum].SetActive(true);
    }
}
