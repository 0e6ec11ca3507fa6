using System.Collections.Generic;
using EVROLIN;
using UnityEngine;

/// <summary>
/// The program's start: the first object of the game. It holds the state that the other scripts
/// reach through GameManager.Instance (also named g_gameManager).
/// </summary>
public class GameManager : MonoBehaviour
{
    public class StageData
    {
        public int trynum;
    }

    public class RewindData
    {
        public RewardWithVideo.RewindType id;
        public int count;
    }

    public class UserInfo
    {
        public int stage;
        public List<RewindData> rewindList = new List<RewindData>();
    }

    public static GameManager Instance;
    public static GameManager g_gameManager { get { return Instance; } }
    public static int playerNumber;

    public bool cartoonMode;
    public List<StageData> m_EachStageData = new List<StageData>();
    public UserInfo m_UserInfo = new UserInfo();

    private void Awake()
    {
        Instance = this;
        SyncDataBase.Load();
        LocalDataBase.Load();
        GameData.Init();
        GameData.Load(true);
        GameData.ReloadLevels();
        GameData.InitRandomCinematics();
        // The next level to play follows the saved progress (the levels passed).
        m_UserInfo.stage = GameProgress.Progress + 1;
        AvatarManager.Instance.Init();
        gameObject.AddComponent<AdManager>();
        gameObject.AddComponent<BannerSwitch>();
    }

    private void Start()
    {
        ItemManager.Instance.Init();
        BuffManager.Instance.Init();
        Debug.Log("GameManager started");
        OpenMainView();
    }

    public void OpenMainView()
    {
        CartoonMainView mainView = Instantiate(Resources.Load<GameObject>("CartoonMainView")).GetComponent<CartoonMainView>();
        mainView.OnClose += () => Destroy(mainView.gameObject);
    }
}
