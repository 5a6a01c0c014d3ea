/*
 * Holds game-wide state in one lazily created singleton that is not a MonoBehaviour, so it belongs
 * to no scene object. Its public fields record task progress (dirt, tyres, soap, water, towel,
 * shine, cracks), dialog and button flags, chosen items with their positions, and vehicle choices.
 * Any script can read or write them through Instance at any time; nothing here orders or checks
 * the changes.
 */
using UnityEngine;

public class GameManager {
    /// <summary>
    /// Stays null until Instance is first read, then holds the single shared object for as long as
    /// the static field lives.
    /// </summary>
    private static GameManager instance;

    public bool b_FirstTimeGame;
    public bool b_IsFirstTime;
    public bool b_ratingDialogShown;
    public bool b_OneDirtDone, b_TwoDirtDone, b_ThreeDirtDone, b_FourDirtDone, b_FiveDirtDone, b_SixDirtDone;
    public bool b_DirstCompleted;
    public bool b_SecondTyreDone, b_ThirdTyreDone, b_FirstTyreDone, b_AllTyreDone;
    public bool b_SoapFirstPos, b_SoapCompleted, b_SoapUpdateStopper;
    public bool b_WaterShowerDone, b_WaterShowerFirst, b_WaterCompleted;
    public bool b_TowelDone, b_TowelCompleted;
    public bool b_ShinerDone, b_ShinerCompleted, b_CrackFirstDone, b_CrackSecondDone, b_AllCrackDone;
    public bool b_ExitDialogEnable, b_BtnEnabled;
    public int i_SelectedSticker;
    public int i_SelectedAddon;
    public int i_SelectedLight;
    public int i_SelectedSmiley;
    public int i_SelectedBg;
    public float f_StickerX, f_StickerY;
    public float f_SmileyX, f_SmileyY;
    public float f_AddonX, f_AddonY;
    public float f_SoapDummyValue, f_ShowerDummyValue;
    public GameObject HandObject = null;
    public Vector3 v_LastPosition = Vector3.zero;
    public Vector3 v_CurrentPosition = Vector3.zero;

    /// <summary>
    /// Unlike the other numbers, which start at 0, the truck and selection fields start at these
    /// values.
    /// </summary>
    public int i_TruckNo = 1, i_TruckColorNo = 3;
    public int i_SelectedCar = 1;
    public int i_SelectedColor = 1;
    public int i_SelectedTyre = 1;

    public string s_DialogObjectName = string.Empty;
    public int adCount;
    public bool isCarrotEnabled;

    /// <summary>
    /// Private so that Instance is the only way to get an object.
    /// </summary>
    private GameManager()
    {
    }

    public static GameManager Instance
    {
        get
        {
            // Creates the object on first access only; each later read returns the same one.
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }
    }
}
