/*
 * Builds, from plain objects, the scene that the dress-up scripts expect, links the managers to
 * one another, then runs console commands against them and prints one summary line of what is
 * visible after each. The constructor must run before anything else, because each AddComponent
 * call runs the script's Awake, and those Awake methods fill the static instance fields that other
 * scripts read. Objects that the scripts later switch on are created inactive, so their OnEnable
 * runs only when a tab, the shop or a command enables them. Describe reads only active flags and
 * sibling order.
 */
using System;
using System.Linq;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Does Unity's part for the dress-up scripts: builds the scene as Unity would load it, opens the
/// dress-up screen and turns typed clicks into the scripts' calls.
/// </summary>
public class Scene {

    public UIManager _uiManager;
    public SpriteManager _spriteManager;
    public UIButtonManager _uiButtonManager;
    public UIShopPremium _uiShopPremium;

    public Scene()
    {
        // Created first so that its Awake sets the static _effectSoundManager before any other
        // script can play a sound.
        GameObject g_Sound = new GameObject("Sound_EffectManager");
        Sound_EffectManager soundManager = g_Sound.AddComponent<Sound_EffectManager>();
        // Assigned after AddComponent, so it is still null while Awake runs.
        soundManager._audioSource = g_Sound.AddComponent<AudioSource>();
        soundManager._ButtonBase01 = new AudioClip { name = "ButtonBase01" };
        soundManager._ButtonBase02 = new AudioClip { name = "ButtonBase02" };

        _uiManager = new GameObject("UIManager").AddComponent<UIManager>();
        // There are 18 lists, so part indices run from 0 to 17.
        _uiManager._uiPartList = new UIPartList[18];
        for (int i = 0; i < _uiManager._uiPartList.Length; i++)
        {
            // Hidden, so no list is active at the start and Describe reports -1 until one is
            // shown.
            _uiManager._uiPartList[i] = Hidden("PartList" + i).AddComponent<UIPartList>();
            _uiManager._uiPartList[i]._beautyButtonManager = new BeautyButtonManager[91];
            for (int j = 0; j < _uiManager._uiPartList[i]._beautyButtonManager.Length; j++)
            {
                // Named "list/button", so Describe prints the 61st button of list 13 as "13/60".
                _uiManager._uiPartList[i]._beautyButtonManager[j] = Hidden(i + "/" + j).AddComponent<BeautyButtonManager>();
            }
        }
        _uiManager.g_BasicStudioList = new GameObject[4];
        for (int i = 0; i < _uiManager.g_BasicStudioList.Length; i++)
        {
            _uiManager.g_BasicStudioList[i] = Hidden("BasicStudioList" + i);
        }
        _uiManager.g_LensSelectButtonImage = new GameObject[3];
        for (int i = 0; i < _uiManager.g_LensSelectButtonImage.Length; i++)
        {
            _uiManager.g_LensSelectButtonImage[i] = new GameObject("LensSelect" + i);
            // Only the image matching the static lens number starts active. That number is shared
            // by every scene in the process.
            _uiManager.g_LensSelectButtonImage[i].SetActive(i == SpriteManager.m_iCurrentLensSelectNum);
        }

        _spriteManager = new GameObject("SpriteManager").AddComponent<SpriteManager>();
        // Added in the order pants, skirt, top, which gives sibling indices 0, 1 and 2. Describe
        // prints them as "ClothPants ClothSkirt ClothTop".
        Transform clothes = new GameObject("Clothes").transform;
        _spriteManager.sprite_ClothPants = Cloth("ClothPants", clothes);
        _spriteManager.sprite_ClothSkirt = Cloth("ClothSkirt", clothes);
        _spriteManager.sprite_ClothTop = Cloth("ClothTop", clothes);

        _uiButtonManager = new GameObject("UIButtonManager").AddComponent<UIButtonManager>();
        _uiButtonManager._spriteManager = _spriteManager;

        // Hidden, so the shop opens only through the "shop" command, which runs its OnEnable.
        _uiShopPremium = Hidden("UIShopPremium").AddComponent<UIShopPremium>();
        _uiShopPremium._uiManager = _uiManager;
        // Single-element arrays, and Describe reads only element 0.
        _uiShopPremium.g_BuyBTN = new GameObject[] { new GameObject("BuyBTN") };
        _uiShopPremium.g_BuyCompleteBTN = new GameObject[] { new GameObject("BuyCompleteBTN") };
    }

    /// <summary>
    /// Deactivated before any component is added, so AddComponent runs Awake but not OnEnable.
    /// </summary>
    static GameObject Hidden(string name)
    {
        GameObject g_Hidden = new GameObject(name);
        g_Hidden.SetActive(false);
        return g_Hidden;
    }

    static Image Cloth(string name, Transform parent)
    {
        GameObject g_Cloth = new GameObject(name);
        g_Cloth.transform.SetParent(parent);
        return g_Cloth.AddComponent<Image>();
    }

    /// <summary>
    /// The tab button numbered iTabNumber, its object not yet enabled.
    /// </summary>
    public TabButton Tab(int iTabNumber)
    {
        // Kept inactive until iTabNumber and _uiManager are set, because enabling it runs
        // OnEnable, which may read them. Each call makes a new tab object.
        TabButton tab = Hidden("Tab" + iTabNumber).AddComponent<TabButton>();
        tab.iTabNumber = iTabNumber;
        tab._uiManager = _uiManager;
        return tab;
    }

    /// <summary>
    /// One line of what the screen shows; -1 where no list is shown.
    /// </summary>
    public string Describe()
    {
        Image[] clothes = { _spriteManager.sprite_ClothPants, _spriteManager.sprite_ClothSkirt, _spriteManager.sprite_ClothTop };
        // FindIndex gives the first active entry, or -1 when none is active. The shop reads
        // "closed" when inactive, otherwise "buy" or "bought" depending on the first buy button.
        return "list " + Array.FindIndex(_uiManager._uiPartList, list => list.gameObject.activeSelf)
            + " | studio " + Array.FindIndex(_uiManager.g_BasicStudioList, list => list.activeSelf)
            + " | clothes " + string.Join(" ", clothes.OrderBy(cloth => cloth.transform.GetSiblingIndex()).Select(cloth => cloth.name))
            + " | lens " + Array.FindIndex(_uiManager.g_LensSelectButtonImage, image => image.activeSelf)
            + " | shop " + (!_uiShopPremium.gameObject.activeSelf ? "closed" : _uiShopPremium.g_BuyBTN[0].activeSelf ? "buy" : "bought")
            + " | items " + string.Join(" ", _uiManager._uiPartList.SelectMany(list => list._beautyButtonManager
                .Where(button => button.gameObject.activeSelf).Select(button => button.name)));
    }

    public static void Main()
    {
        Scene scene = new Scene();
        // Enables tab 1 as the scene's starting tab.
        scene.Tab(1).gameObject.SetActive(true);
        Console.WriteLine(scene.Describe());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ');
            int n = 0;
            // A two-word line whose second word is an integer becomes "word N". For example, "tab
            // 4" becomes "tab N" with n = 4, while "tab x" stays "tab x" and falls to default.
            switch (words.Length == 2 && int.TryParse(words[1], out n) ? words[0] + " N" : line.Trim())
            {
                case "tab N": scene.Tab(n).SetClick(); break;
                case "studio N": scene.Tab(n).SetClick_BasicStudio(); break;
                case "depth": scene._uiButtonManager.SetClothTopDepth(); break;
                case "lens": scene._uiButtonManager.SetLensSelect(); break;
                case "shop": scene._uiShopPremium.gameObject.SetActive(true); break;
                case "items": scene._uiShopPremium.InitOpenItemList(); break;
                // Continue skips the summary line after an unknown command.
                default: Console.WriteLine("commands: tab N, studio N, depth, lens, shop, items"); continue;
            }
            Console.WriteLine(scene.Describe());
        }
    }
}
