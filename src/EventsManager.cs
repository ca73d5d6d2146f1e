/*
 * Acts as a static message hub: each delegate type and static event has a matching static method
 * that raises it. Senders call the method without holding a reference to any receiver. Receivers,
 * such as AnalyticsController for the analytics events and GameData for save and load, add
 * handlers in OnEnable and remove them in OnDisable. A raise with no handlers attached does
 * nothing. Attached handlers run at once, in the order they were added, before the raise method
 * returns.
 */
using UnityEngine;

/// <summary>
/// Has no instance fields; all of its state is the static event fields, shared by every scene.
/// </summary>
public class EventsManager : MonoBehaviour
{
    /// <summary>
    /// Numbers of the in-app products. DeveloperUnlock is the world pack that opens worlds 2 and 3.
    /// </summary>
    public enum productEnum
    {
        DeveloperUnlock = 1,
    }

    #region Event Declarations

    /// <summary>
    /// The events are static, so they outlive scenes and keep their handlers until those handlers
    /// are removed.
    /// </summary>
    public delegate void DataSaveDataHandler();
	/// <summary>
	/// GameData handles this event by writing its fields through ES2.
	/// </summary>
	public static event DataSaveDataHandler onDataSaveDataE;

	public delegate void DataLoadDataHandler();
	public static event DataLoadDataHandler onDataLoadDataE;

    public delegate void BounceCollectTargetHandler();
    public static event BounceCollectTargetHandler onBounceCollectTargetE;

    public delegate void BounceGameOverHandler(bool win);
    public static event BounceGameOverHandler onBounceGameOverE;

    public delegate void BounceClearLevelHandler();
    public static event BounceClearLevelHandler onBounceClearLevelE;

    public delegate void BounceChangeBackgroundHandler(int num);
    public static event BounceChangeBackgroundHandler onBounceChangeBackgroundE;
    public delegate void BouncePowerUpFreezeHandler(bool frozen);
    /// <summary>
    /// The frozen value is only passed to current receivers; nothing here keeps the last state, so
    /// an object enabled later does not learn it.
    /// </summary>
    public static event BouncePowerUpFreezeHandler onBouncePowerUpFreezeE;

    public delegate void LevelSelectChangeWorldHandler(int dir);
    public static event LevelSelectChangeWorldHandler onLevelSelectChangeWorldE;

    public delegate void LevelSelectClearLevelButtonsHandler();
    public static event LevelSelectClearLevelButtonsHandler onLevelSelectClearLevelButtonsE;

    public delegate void LevelSelectUnlockWorldHandler();
    public static event LevelSelectUnlockWorldHandler onLevelSelectUnlockWorldE;

    public delegate void ShopSelectItemHandler(int id);
    public static event ShopSelectItemHandler onShopSelectItemE;

    public delegate void ToggleSkinHandler(int skin);
    public static event ToggleSkinHandler onToggleSkinE;

    public delegate void AnalyticsCheckDeathHandler(int level, int count);
    public static event AnalyticsCheckDeathHandler onAnalyticsCheckDeathE;

    public delegate void AnalyticsCheckLevelQuitHandler(int level);
    public static event AnalyticsCheckLevelQuitHandler onAnalyticsCheckLevelQuitE;

    public delegate void AnalyticsCheckCutsceneSkippedHandler();
    public static event AnalyticsCheckCutsceneSkippedHandler onAnalyticsCheckCutsceneSkippedE;

    public delegate void AnalyticsCheckCutsceneFinishedHandler();
    public static event AnalyticsCheckCutsceneFinishedHandler onAnalyticsCheckCutsceneFinishedE;

    public delegate void AnalyticsBusPassBoughtHandler();
    public static event AnalyticsBusPassBoughtHandler onAnalyticsBusPassBoughtE;

    /// <summary>
    /// Carries a string product id and an int product number, passed through as given; nothing here
    /// converts the int to the productEnum type.
    /// </summary>
    public delegate void TransactionSuccessfulHandler(string productID, int productEnum);
    public static event TransactionSuccessfulHandler onTransactionSuccessfulE;

    public delegate void TransactionFailedHandler(string message);
    public static event TransactionFailedHandler onTransactionFailedE;

    public delegate void PostNotificationHandler(int socialType, bool status);
    public static event PostNotificationHandler onPostNotificationE;

	#endregion Event Declarations
    #region Event Functions

    // ===========================
    // GAMEDATA
    // ===========================
    
    public static void DataSaveData()
    {
        // The null check is needed because invoking an event that has no handlers throws
        // NullReferenceException; every raise method below follows the same pattern.
        if (onDataSaveDataE != null)
            onDataSaveDataE();
    }
    
    public static void DataLoadData()
    {
        // With GameData enabled, this reloads its saved values, overwriting in-memory fields for
        // each key that exists.
        if (onDataLoadDataE != null)
            onDataLoadDataE();
    }
    
    // ===========================
    // BOUNCE
    // ===========================
    
    public static void BounceCollectTarget()
    {
        if (onBounceCollectTargetE != null)
            onBounceCollectTargetE();
    }

    public static void BounceGameOver(bool win)
    {
        // If a handler throws, handlers added after it are not called for that raise.
        if (onBounceGameOverE != null)
            onBounceGameOverE(win);
    }

    public static void BounceClearLevel()
    {
        if (onBounceClearLevelE != null)
            onBounceClearLevelE();
    }

    public static void BounceChangeBackground(int num)
    {
        if (onBounceChangeBackgroundE != null)
            onBounceChangeBackgroundE(num);
    }

    public static void BouncePowerUpFreeze(bool frozen)
    {
        if (onBouncePowerUpFreezeE != null)
            onBouncePowerUpFreezeE(frozen);
    }
    
    // ===========================
    // LEVELSELECT
    // ===========================

    public static void LevelSelectChangeWorld(int dir)
    {
        if (onLevelSelectChangeWorldE != null)
            onLevelSelectChangeWorldE(dir);
    }

    public static void LevelSelectClearLevelButons()
    {
        // LevelSelectClearLevelButons raises onLevelSelectClearLevelButtonsE, so callers must use
        // the method name as it is spelled.
        if (onLevelSelectClearLevelButtonsE != null)
            onLevelSelectClearLevelButtonsE();
    }

    public static void LevelSelectUnlockWorld()
    {
        if (onLevelSelectUnlockWorldE != null)
            onLevelSelectUnlockWorldE();
    }
    
    // ===========================
    // SHOP
    // ===========================

    public static void ShopSelectItem(int id)
    {
        if (onShopSelectItemE != null)
            onShopSelectItemE(id);
    }

    public static void ToggleSkin(int skin)
    {
        if (onToggleSkinE != null)
            onToggleSkinE(skin);
    }
    
    // ==============================================
    // Analytics of Tracking Player's Quit, Death etc
    // ==============================================

    public static void AnalyticsCheckDeath(int level, int count)
    {
        // Both ints are forwarded unchanged, and AnalyticsController turns them into a "Death
        // Count" event.
        if (onAnalyticsCheckDeathE != null)
            onAnalyticsCheckDeathE(level, count);
    }

    public static void AnalyticsCheckLevelQuit(int level)
    {
        // AnalyticsController logs this level number under "Quit at Level".
        if (onAnalyticsCheckLevelQuitE != null)
            onAnalyticsCheckLevelQuitE(level);
    }

    public static void AnalyticsCheckCutsceneSkipped()
    {
        if (onAnalyticsCheckCutsceneSkippedE != null)
            onAnalyticsCheckCutsceneSkippedE();
    }

    public static void AnalyticsCheckCutsceneFinished()
    {
        if (onAnalyticsCheckCutsceneFinishedE != null)
            onAnalyticsCheckCutsceneFinishedE();
    }

    public static void AnalyticsBusPassBought()
    {
        // Separate from IAPSuccessful; raising one does not raise the other.
        if (onAnalyticsBusPassBoughtE != null)
            onAnalyticsBusPassBoughtE();
    }

    // ==============================================
    // IN APP PURCHASE FUNCTIONS
    // ==============================================

    public static void IAPSuccessful(string productID, int productEnum)
    {
        // Success and failure go out on separate events, so a receiver that listens to only one
        // misses the other outcome.
        if (onTransactionSuccessfulE != null)
            onTransactionSuccessfulE(productID, productEnum);
    }
    
    public static void IAPFail(string message)
    {
        if (onTransactionFailedE != null)
            onTransactionFailedE(message);
    }
    
    // ==============================================
    // SOCIAL
    // ==============================================

    public static void PostNotification(int socialType, bool status)
    {
        if (onPostNotificationE != null)
            onPostNotificationE(socialType, status);
    }
    #endregion Event Functions
}
