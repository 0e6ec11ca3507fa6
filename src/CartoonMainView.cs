/*
 * Runs the cartoon-mode main menu screen. On Start it records a first-visit flag, wires the play,
 * locker and settings buttons, and picks a random player color. It also grants carried-over gem,
 * rocket and bomb counts, refreshes the star display, and marks cartoon mode on both in
 * GameManager and in PlayerPrefs. The settings bar shows music, vibrate and sound status from
 * DataStoreManager as on/off object pairs, and lets the player toggle music and vibrate. Leaving
 * the screen, by Escape or after Play starts a level, goes through close(), which raises OnClose
 * for any subscriber.
 */
using UnityEngine;
using UnityEngine.UI;
using Common;
using DG.Tweening;
using System.Collections;
using System;
public class CartoonMainView : MonoBehaviour
{
    [SerializeField]
    private Button btnPlay;
    [SerializeField]
    private CartoonStar star;
    [SerializeField]
    private Button lockerBtn;
    [SerializeField]
    private Button paletteBtn;
    [SerializeField]
    private RewardWithVideo video;

    /// <summary>
    /// Raised only from close(), which checks for null first, so the screen can be closed with no
    /// subscriber attached.
    /// </summary>
    public event UnityEngine.Events.UnityAction OnClose;
    private void clear()
    {
    }

    [SerializeField]
    private GameObject settingPanel;
    [SerializeField]
    private Button btnSetting;
    [SerializeField]
    private Button btnMusic, btnVibrate;
    [SerializeField]
    private GameObject mOn, mOff, vOn, vOff, sOn, sOff;
    /// <summary>
    /// Starts false, so the first settings click activates the panel and each later click flips it.
    /// </summary>
    private bool settingUnFold = false;
    private bool newLocker = false;
    private IEnumerator delayPlaySound()
    {
        yield return new WaitForSeconds(1.1f);
        SoundManager.Instance.Play(SoundEnum.ButtonMove);

    }
    public void close()
    {
        if (OnClose != null)
            OnClose();
    }
    private void RandomPlayerColor()
    {
        int count = System.Enum.GetValues(typeof(PuzzleColor)).Length;
        // Integer Random.Range excludes its upper bound, so num is 1 to count-1 and enum value 0
        // is never chosen; with count 6 the range is 1..5, and a roll equal to ColorGray is moved
        // up by one.
        int num = UnityEngine.Random.Range(1, count);
        if (num == (int)PuzzleColor.ColorGray)
            num++;
        PlayerManager.Instance.SetPlayerColor((PuzzleColor)num);
    }
    private void CheckColorCount()
    {
        if (Contexts.sharedInstance.puzzleMachine.isManualRule)
            return;
    }
    void Start()
    {
        newLocker = false;
        // The key reads as 0 when absent and is written as 1 at once, so newLocker is true only on
        // the first Start ever.
        if (PlayerPrefs.GetInt("nLocker", 0) == 0)
        {
            newLocker = true;
            PlayerPrefs.SetInt("nLocker", 1);
        }

        InitSettingBar();
        btnPlay.onClick.AddListener(() =>
        {
            // Starts the level at the user's stored stage, then raises OnClose through close().
            SceneEntry.instance.GetGameLogic().StartLevel(GameManager.Instance.m_UserInfo.stage);
            close();
        });
        lockerBtn.onClick.AddListener(() => WindowManager.Instance.Open<CartoonLocker>(WindowID.Win_CartoonLocker, null));

        RandomPlayerColor();
        CheckColorCount();

        // Carried-over gems are granted only while FirstPlay is absent, which the grant writes, so
        // they are granted once.
        if (!PlayerPrefs.HasKey("FirstPlay") && PlayerPrefs.HasKey("continue_gem"))
        {
            int gem = PlayerPrefs.GetInt("continue_gem");
            DataStoreManager.Instance.AddResource(DataStoreManager.GEM, gem, gem);
            PlayerPrefs.SetInt("FirstPlay", 1);
            Debug.Log("Add Firstplay gem : " + gem);
        }

        // Rockets use their own "FirstPlay2" flag, so each resource is granted once independently
        // of the others.
        if (!PlayerPrefs.HasKey("FirstPlay2") && PlayerPrefs.HasKey("continue_rocket"))
        {
            int rocket = PlayerPrefs.GetInt("continue_rocket");
            DataStoreManager.Instance.AddResource(DataStoreManager.ROCKET, rocket, rocket);
            PlayerPrefs.SetInt("FirstPlay2", 1);
            Debug.Log("Add Firstplay rocket : " + rocket);
        }

        // Bombs follow the same pattern under "FirstPlay3".
        if (!PlayerPrefs.HasKey("FirstPlay3") && PlayerPrefs.HasKey("continue_bomb"))
        {
            int bomb = PlayerPrefs.GetInt("continue_bomb");
            DataStoreManager.Instance.AddResource(DataStoreManager.BOMB, bomb, bomb);
            PlayerPrefs.SetInt("FirstPlay3", 1);
            Debug.Log("Add Firstplay bomb : " + bomb);
        }


        star.updateValue();

        // Sets both the in-memory flag and the persisted key, so the mode survives a restart.
        GameManager.Instance.cartoonMode = true;
        PlayerPrefs.SetInt(DataKey.cartoonMode, 1);
    }

    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so close() and OnClose fire once
        // a press however long Escape is held.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            close();
        }
    }

    private void InitSettingBar()
    {
        // A status of 1 counts as on; any other value shows the off object of the pair.
        int soundValue = DataStoreManager.Instance.SoundStatus();
        int vValue = DataStoreManager.Instance.VibrateStatus();
        int mValue = DataStoreManager.Instance.MusicStatus();
        UpdatePairItem(mOn, mOff, mValue == 1);
        UpdatePairItem(vOn, vOff, vValue == 1);
        UpdatePairItem(sOn, sOff, soundValue == 1);
        btnSetting.onClick.AddListener(() =>
        {
            settingUnFold = !settingUnFold;
            settingPanel.SetActive(settingUnFold);
            SoundManager.Instance.Play(SoundEnum.Click);
        });
        btnMusic.onClick.AddListener(() =>
        {
            // Passes the opposite of the current state so each click toggles, then re-reads all
            // three statuses from the store rather than updating only the music pair.
            DataStoreManager.Instance.OpenMusic(DataStoreManager.Instance.MusicStatus() != 1);
            SoundManager.Instance.Play(SoundEnum.Click);
            UpdatePairItem(mOn, mOff, DataStoreManager.Instance.MusicStatus() == 1);
            UpdatePairItem(vOn, vOff, DataStoreManager.Instance.VibrateStatus() == 1);
            UpdatePairItem(sOn, sOff, DataStoreManager.Instance.SoundStatus() == 1);
        });
        btnVibrate.onClick.AddListener(() =>
        {
            // Same toggle-and-refresh sequence as the music button, applied to vibration.
            DataStoreManager.Instance.OpenCloseVibrate(DataStoreManager.Instance.VibrateStatus() != 1);
            SoundManager.Instance.Play(SoundEnum.Click);
            UpdatePairItem(mOn, mOff, DataStoreManager.Instance.MusicStatus() == 1);
            UpdatePairItem(vOn, vOff, DataStoreManager.Instance.VibrateStatus() == 1);
            UpdatePairItem(sOn, sOff, DataStoreManager.Instance.SoundStatus() == 1);
        });
    }

    /// <summary>
    /// Keeps exactly one object of the pair active: on when value is true, off otherwise.
    /// </summary>
    private void UpdatePairItem(GameObject on, GameObject off, bool value)
    {
        on.SetActive(value);
        off.SetActive(!value);
    }
}
