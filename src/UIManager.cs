using UnityEngine;

/// <summary>
/// Holds the dress-up screen's item lists and lens images, and shows one beauty list at a time.
/// </summary>
public class UIManager : MonoBehaviour {

    public static UIManager _uiManager;

    /// <summary>
    /// One item list per part, indexed by part: 6 front hair, 7 back hair, 9 pants, 10 skirt,
    /// 12 vest, 13 outer, 14 socks, 15 shoes, 16 accessories, 17 other.
    /// </summary>
    public UIPartList[] _uiPartList;

    public GameObject[] g_LensSelectButtonImage;

    public GameObject[] g_BasicStudioList;

    void Awake()
    {
        _uiManager = this;
    }

    /// <summary>
    /// Shows part list iListNumber and hides every other.
    /// </summary>
    public void SetBeautyList(int iListNumber)
    {
        for (int i = 0; i < _uiPartList.Length; i++)
        {
            _uiPartList[i].gameObject.SetActive(i == iListNumber);
        }
    }

    /// <summary>
    /// Shows the basic studio's list iListNumber and hides every other.
    /// </summary>
    public void SetBeautyList_BacicStudio(int iListNumber)
    {
        for (int i = 0; i < g_BasicStudioList.Length; i++)
        {
            g_BasicStudioList[i].SetActive(i == iListNumber);
        }
    }
}
