/*
 * Asks the UIManager to set the beauty list for iTabNumber on each click and plays a click sound;
 * tab 1 also does so whenever it is enabled.
 */
using UnityEngine;

public class TabButton : MonoBehaviour {

    public int iTabNumber;

    public UIManager _uiManager;

	void OnEnable()
    {
        if(iTabNumber == 1)
        {
            _uiManager.SetBeautyList(iTabNumber);
        }
    }

    public void SetClick()
    {
        _uiManager.SetBeautyList(iTabNumber);

        Sound_EffectManager._effectSoundManager.PlaySound(Sound_EffectManager._effectSoundManager._ButtonBase01);
    }

    public void SetClick_BasicStudio()
    {
        // Abs lets a negative tab number, e.g. -2, pick list 2.
        _uiManager.SetBeautyList_BacicStudio(Mathf.Abs(iTabNumber));

        Sound_EffectManager._effectSoundManager.PlaySound(Sound_EffectManager._effectSoundManager._ButtonBase01);
    }
}
