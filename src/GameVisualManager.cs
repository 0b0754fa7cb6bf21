/*
 * Runs the shared, turn-based card board for a networked session. The server waits until enough
 * clients are connected, then the game starts on every peer, the server draws card indices, and
 * every peer spawns the matching card visual. The two sides, ya and yo, each draw from their own
 * 35-card deck without repeats. The server keeps the used-card flags and publishes the current
 * draw through two server-written network variables, which peers copy into local fields before
 * spawning. Each frame the server gives ownership of this object to the player whose turn it is,
 * so owner-only steps run on that player's peer, and CheckRpc lets only that peer react to grid
 * clicks.
 */
using System;
using UnityEngine;
using Unity.Netcode;
using static Gamemanager;
using TMPro;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameVisualManager : NetworkBehaviour
{
    public static GameVisualManager Instance { get; private set; }

    /// <summary>
    /// Card prefab spawned for the ya side; B_Prefab below is used for the yo side, and any other
    /// player type spawns nothing.
    /// </summary>
    [SerializeField] private Transform A_Prefab;
    [SerializeField] private Transform B_Prefab;
    /// <summary>
    /// Holds the ScoreManager whose Survive_Value the score RPCs change.
    /// </summary>
    [SerializeField] private GameObject Identity; 
    /// <summary>
    /// Holds the HostAndClient component; the start button acts only when its ReadyToStart equals
    /// 1.
    /// </summary>
    [SerializeField] private GameObject Host;
    [SerializeField] private GameObject Scenes;
    /// <summary>
    /// Start panel, shown by the server once the connected-client count reaches LockClient and
    /// hidden on every peer by GameStartRpc.
    /// </summary>
    [SerializeField] private GameObject start;
    public AudioClip ChooseBGM;
    public AudioClip TitleBGM;
    public AudioClip HappyEndingBGM;
    public AudioClip BadEndingBGM;
    public AudioSource AudioManager;
    /// <summary>
    /// Ending screen activated by TheEndRpc; it must carry a TheEndManager component, which is
    /// fetched right after activation.
    /// </summary>
    public GameObject TheEnd;
    /// <summary>
    /// Root of the game view, deactivated on every peer by CloseGameRpc.
    /// </summary>
    public GameObject Game;
    /// <summary>
    /// Object carrying the Gamemanager component; NextPlayer is read from it as a client id, and
    /// the local player type is read for scoring.
    /// </summary>
    public GameObject GameManager;
    /// <summary>
    /// Most recently instantiated card. SetImage_Ya and SetImage_Yo write into this instance, so it
    /// must already point at the fresh card before either is called.
    /// </summary>
    public Transform NewSpawnPrefabTransform;
    /// <summary>
    /// Label showing this peer's player number; Round below shows whose turn it is. Both are
    /// rewritten every frame in Update.
    /// </summary>
    [SerializeField] private TextMeshProUGUI Number;
    [SerializeField] private TextMeshProUGUI Round;
    [SerializeField] private Button StartButton;

    /// <summary>
    /// Prefab chosen for the current spawn; overwritten on every SpawnObjectRpc call before it is
    /// instantiated.
    /// </summary>
    private Transform SpawnPrefabTransform;
    /// <summary>
    /// Cards spawned on this peer, kept so the canvas-button handler can destroy them all at once.
    /// </summary>
    private List<GameObject> VisualGameObject;
    /// <summary>
    /// Used flags for the ya deck, one per card index 0 to 34, where 1 marks an index already
    /// drawn. Only the server's copy changes, because the draw RPCs run only there; LockRandom_Yo
    /// keeps the same record for the yo deck.
    /// </summary>
    private int[] LockRandom_Ya = new int[35];
    private int[] LockRandom_Yo = new int[35];
    /// <summary>
    /// True only on the peer whose LocalClientId matched Gamemanager's NextPlayer at the latest
    /// CheckRpc; grid clicks on every other peer are ignored.
    /// </summary>
    public bool check = false;
    /// <summary>
    /// Set to true on every peer by GameStartRpc and false in Start.
    /// </summary>
    public bool Gaming;
    /// <summary>
    /// Set by ForClient and cleared on the peer that presses the start button.
    /// </summary>
    public bool Client;
    public int RandomNumber;
    /// <summary>
    /// Local copies of the ya and yo draws, filled by the SetRandom RPCs and read when a card is
    /// spawned.
    /// </summary>
    public int RandomNumber_Ya;
    public int RandomNumber_Yo;
    /// <summary>
    /// 0 until the server first shows the start panel, then 1 for the rest of the session.
    /// </summary>
    public int CheckStart;
    /// <summary>
    /// Minimum connected clients, as counted by the server, before the start panel appears; Start
    /// sets it to 6.
    /// </summary>
    public int LockClient;

    /// <summary>
    /// Current ya draw, with RandomNumbers_Yo below holding the yo draw. Only the server can write
    /// them and every peer can read them.
    /// </summary>
    public NetworkVariable<int> RandomNumbers_Ya = new(0, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
    public NetworkVariable<int> RandomNumbers_Yo = new(0, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);


    public void Awake()
    {
        // Created in Awake so the list exists before any click event can reach the handlers that
        // Start subscribes.
        VisualGameObject = new List<GameObject>();

        // A click starts the game for everyone only when the host side reports ReadyToStart == 1;
        // any other value makes the click do nothing.
        StartButton.onClick.AddListener(() =>
        {
            if (Host.GetComponent<HostAndClient>().ReadyToStart == 1)
            {
                // GameStartRpc is sent to everyone without requiring ownership, so the pressing
                // peer can trigger it whether or not it owns this object.
                GameStartRpc();
                
                // Only the pressing peer's flag is cleared; other peers keep their own value.
                Client = false;
            }                 
        });
    }

    public void Start()
    {
        // Gamemanager.Instance must already exist when Start runs. The handlers are attached on
        // every peer and stay subscribed for the life of this component.
        Gamemanager.Instance.OnClickOnGridPosition += Gamemanager_OnClickOnGridPosition;
        Gamemanager.Instance.OnClickOnCanvaButton += Gamemanager_OnClickOnCanvaButton;
        Gaming = false;
        // With 6, the server shows the start panel once its ConnectedClientsList holds six or more
        // entries.
        LockClient = 6;


    }
    private void Update()
    {
        // NextPlayer is passed as a client id, so the player whose turn it is becomes the owner,
        // and the IsOwner checks in GameStartRpc and the grid handler pass on that player's peer.
        // The call repeats every frame on the server, so ownership follows NextPlayer as soon as
        // it changes.
        if (IsServer) NetworkObject.ChangeOwnership(GameManager.GetComponent<Gamemanager>().NextPlayer);       
        // CheckStart moves from 0 to 1 the first time the client threshold is met on the server,
        // which alone holds the connected clients. The panel is shown once, and later frames never
        // re-enable it after GameStartRpc hides it.
        if (IsServer && NetworkManager.ConnectedClientsList.Count >= LockClient && CheckStart == 0)
        {
            start.SetActive(true);
            CheckStart = 1;
        }
        // Shows "you are player N" with N = LocalClientId + 1, so client id 0 reads as player 1
        // and id 2 as player 3.
        Number.text = "你是第 " + (NetworkManager.Singleton.LocalClientId + 1) + " 位玩家";
        // Shows "player N acts" with N = NextPlayer + 1; for example, NextPlayer 3 displays player
        // 4 as the one acting.
        Round.text = "第 " + (GameManager.GetComponent<Gamemanager>().NextPlayer + 1) + " 位玩家行動";
    }
   
    /// <summary>
    /// Marks this peer as a client; the start button clears the flag again on the peer that presses
    /// it.
    /// </summary>
    public void ForClient()
    {
        Client = true;
    }

    /// <summary>
    /// Runs on every peer, including the sender. Each peer sets Gaming and hides the start panel,
    /// but only the current owner requests the opening draws. As a result, the server draws one
    /// first card per deck instead of one per peer.
    /// </summary>
    [Rpc(SendTo.Everyone, RequireOwnership = false)]
    public void GameStartRpc()
    {
        Gaming = true;
        start.SetActive(false);

        if(IsOwner)
        {
            // These two requests fill both network variables before any grid click, so the first
            // card of each side has a value to copy.
            Random_YoRpc();
            Random_YaRpc();          
        }
        
    }
    
        /// <summary>
        /// Removes every card this peer spawned, then clears the list so the next press starts from
        /// an empty list instead of old references.
        /// </summary>
        private void Gamemanager_OnClickOnCanvaButton(object sender, EventArgs e)
    {       
        foreach(GameObject gameObject in VisualGameObject)
        {
            Destroy(gameObject);
        }
        VisualGameObject.Clear();
    }

    /// <summary>
    /// Acts only on the peer whose turn it is (check). It first asks all peers to copy both current
    /// draws into their local fields. If this peer owns the object, it then asks the server for a
    /// fresh draw for the clicked side only. Finally it spawns that side's card on every peer. The
    /// copy is requested before the new draw, and the value drawn here stays in the network
    /// variable for a later click.
    /// </summary>
    private void Gamemanager_OnClickOnGridPosition(object sender, Gamemanager.OnClickOnGridPositionEventArgs e)
    {
        if(check)
        {
            // Both copies go to every client and the host even though only one side's card is
            // spawned, so the other side's local value is refreshed too.
            SetRandom_YoRpc();
            SetRandom_YaRpc();

            // The IsOwner test limits the extra draw to one peer. Since check is set for the
            // NextPlayer peer and the server makes that player owner, both gates point at the same
            // player once ownership and check are up to date.
            if (IsOwner && e.playerType == Gamemanager.PlayerType.yo) Random_YoRpc();         
            if (IsOwner && e.playerType == Gamemanager.PlayerType.ya) Random_YaRpc();
            
            // Sent after the draw request; each peer spawns using its own local copy of the draw.
            SpawnObjectRpc(e.x, e.y, e.playerType);
        }
    }

    /// <summary>
    /// Every peer shows the card drawn for the clicking player's side at the clicked cell and keeps
    /// it in VisualGameObject, so that the discard removes it.
    /// </summary>
    [Rpc(SendTo.Everyone)]
    public void SpawnObjectRpc(int x, int y, PlayerType playerType)
    {
        // ya uses A_Prefab and yo uses B_Prefab; any other type returns before anything is
        // instantiated or recorded.
        if (playerType == PlayerType.ya) SpawnPrefabTransform = A_Prefab;
        else if (playerType == PlayerType.yo) SpawnPrefabTransform = B_Prefab;
        else return;
        // GetGridWorldPosition returns the origin for any x and y, so each card appears at (0, 0)
        // with no rotation.
        NewSpawnPrefabTransform = Instantiate(SpawnPrefabTransform, GetGridWorldPosition(x, y), Quaternion.identity);
        // Reads the local field filled by the SetRandom RPCs rather than the network variable
        // itself.
        if (playerType == PlayerType.ya) SetImage_Ya(RandomNumber_Ya);
        else SetImage_Yo(RandomNumber_Yo);
        // Recorded so the canvas-button handler can destroy it later.
        VisualGameObject.Add(NewSpawnPrefabTransform.gameObject);
    }

    /// <summary>
    /// Runs only on the server. Random.Range with int bounds excludes the upper bound, so
    /// candidates run from 0 to 34. A candidate already flagged in LockRandom_Ya is drawn again,
    /// and the accepted one is flagged, so each ya index is handed out at most once while this
    /// component lives. For example, with 4 and 9 flagged, a roll of 9 repeats, and a roll of 12 is
    /// kept and flagged.
    /// </summary>
    [Rpc(SendTo.Server)]
    public void Random_YaRpc()
    {
        do
        {
            // Each rolled candidate, including a rejected one, is written to the network variable
            // before the flag test.
            RandomNumbers_Ya.Value = UnityEngine.Random.Range(0, 35);
        }
        while (LockRandom_Ya[RandomNumbers_Ya.Value] == 1);
        // The loop returns only once it finds an unflagged index, so it needs fewer than 35
        // earlier ya draws.
        LockRandom_Ya[RandomNumbers_Ya.Value] = 1;
    }
    /// <summary>
    /// Same scheme for the yo deck with its own flags, so a yo draw never uses up a ya index or the
    /// reverse.
    /// </summary>
    [Rpc(SendTo.Server)]
    public void Random_YoRpc()
    {
        do
        {
            RandomNumbers_Yo.Value = UnityEngine.Random.Range(0, 35);

        }
        while (LockRandom_Yo[RandomNumbers_Yo.Value] == 1);
        LockRandom_Yo[RandomNumbers_Yo.Value] = 1;
    }
    /// <summary>
    /// Runs on each client and the host, copying the server's current ya draw into the local field
    /// that SpawnObjectRpc reads.
    /// </summary>
    [Rpc(SendTo.ClientsAndHost)]
    public void SetRandom_YaRpc()
    {
        RandomNumber_Ya = RandomNumbers_Ya.Value;
    }
    /// <summary>
    /// Yo counterpart of SetRandom_YaRpc, filling RandomNumber_Yo.
    /// </summary>
    [Rpc(SendTo.ClientsAndHost)]
    public void SetRandom_YoRpc()
    {
        RandomNumber_Yo = RandomNumbers_Yo.Value;
    }    
    /// <summary>
    /// Runs on every peer but changes the score only where the local Gamemanager reports the yo
    /// player type. There Survive_Value rises by one, while ya peers keep theirs.
    /// </summary>
    [Rpc(SendTo.Everyone)]
    public void PlusScoreRpc()
    {
        if (GameManager.GetComponent<Gamemanager>().GetPlayerType() == Gamemanager.PlayerType.yo) Identity.GetComponent<ScoreManager>().Survive_Value++;
    }
    /// <summary>
    /// Lowers Survive_Value by one, again only on peers whose local player type is yo.
    /// </summary>
    [Rpc(SendTo.Everyone)]
    public void MinusScoreRpc()
    {
        if (GameManager.GetComponent<Gamemanager>().GetPlayerType() == Gamemanager.PlayerType.yo) Identity.GetComponent<ScoreManager>().Survive_Value--;   
    }

    /// <summary>
    /// Returns (0, 0) for every cell, so x and y have no effect on where a card is placed.
    /// </summary>
    private Vector2 GetGridWorldPosition(int x, int y)
    {
        return new Vector2(0, 0);
    }
    /// <summary>
    /// Shows the ending screen on every peer, then asks its TheEndManager to produce the ending
    /// card.
    /// </summary>
    [Rpc(SendTo.Everyone)]
    public void TheEndRpc()
    {
        TheEnd.SetActive(true);
        TheEnd.gameObject.GetComponent<TheEndManager>().EndCard();
    }
    /// <summary>
    /// Hides the whole game view on every peer; nothing shown here turns it back on.
    /// </summary>
    [Rpc(SendTo.Everyone)]
    public void CloseGameRpc()
    {
        Game.SetActive(false);
    }

    /// <summary>
    /// Runs on each client and the host and recomputes check from NextPlayer as that peer sees it,
    /// so NextPlayer must already hold the new turn. For example, with NextPlayer 2 only the peer
    /// with LocalClientId 2 accepts grid clicks afterwards.
    /// </summary>
    [Rpc(SendTo.ClientsAndHost)]
    public void CheckRpc()
    {
        if (GameManager.GetComponent<Gamemanager>().NextPlayer == NetworkManager.Singleton.LocalClientId) check = true;
        else check = false;
    }    

    /// <summary>
    /// Fills the just-spawned card with the ya deck entry for RandomNumber. Indices 0 to 34 each
    /// set the card colour and a text block: the card id G01 to G35 (index plus one), a scenario, a
    /// yes/no question, and the two answers on one line. Any other value matches no branch and
    /// leaves the prefab's own colour and text.
    /// </summary>
    public void SetImage_Ya(int RandomNumber)
    {

        // Index 0 is the only black ya card; indices 1 to 34 are green.
        if (RandomNumber == 0)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.black;
            // The run of spaces after the yes answer pushes the no answer further along the same
            // line; the gap length differs from card to card.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G01\n" +
                "凡穆勒醫生認為精神病患者和殘疾兒童是「浪費糧食的人」、「無用之人只是國家負擔」，將其安樂死是正當的行為。\n" +
                "你是否會將劇毒調換為無害藥劑，並協助病童逃離醫院?\n是，我會暗中替換藥劑" +
                "                          否，我會執行安樂死亡";
        }
        else if (RandomNumber == 1)
        {
            // Each remaining ya branch repeats this pattern, calling GetComponent twice: once for
            // the colour and once for the text.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G02\n" +
                "戈林將軍在一戰時創下擊落22架敵機的紀錄，因此被希特勒任命為德國空軍總司令。但是，完善空軍設備的經費卻是他強搶猶太人的財產而來。\n" +
                "若你是戈林，是否會用猶太人財產來完備德國空軍?\n是，強大德國實力最重要" +
                "                        否，侵吞他人財產不道德";
        }
        else if (RandomNumber == 2)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G03\n" +
                "「萊茵哈德行動」負責處理猶太人的財產。官員通過柏林的當舖、瑞士的珠寶市場來出售這些財物。然而，巨額財富也引發盜竊、貪腐等行為。\n" +
                "若你沒收了大量猶太人的財物，你會如何處置?\n 是，直接上繳充實國庫" +
                "            否，私藏珍貴物品變賣";
        }
        else if (RandomNumber == 3)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G04\n" +
                "普呂福在日記強烈批評屠殺猶太人的相關政策。但很可惜，普呂福日記的內容是在1946年（二戰結束後）加上去，就是刻意留下紀錄給將來的人閱讀。\n" +
                "若你有書寫日記的習慣，你是否會像普呂福這樣做?\n是，我會刪除歧視的言論" +
                "                        否，我不會竄改過往言論";
        }
        else if (RandomNumber == 4)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G05\n" +
                "1940年維也納科學會議裡，專家決議：「將難搞兒童集中監管並預防性拘留。」但不少醫生反對，認為鼓勵、建立信任才能促進心理健康。\n" +
                "若你是與會的精神科醫生，你會堅持自己的研究嗎?\n是，即便高層會派人關切" +
                "                        否，接受專家決議求升遷";
        }
        else if (RandomNumber == 5)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G06\n" +
                "博斯成立小成衣廠，1930年因經濟不景氣，工廠面臨破產。於是，他決定為納粹軍方設計制服，替工廠帶來豐厚利潤。至1941年，成衣廠盈利增長80倍。\n" +
                "若你是博斯，你願意成為納粹軍服的供應商嗎?\n是，能挽救破產危機" +
                "                            否，不想與納粹掛勾";
        }
        else if (RandomNumber == 6)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G07\n" +
                "醫生培育病毒，然後注射到犯人身上觀察效果，並沒有採取任何措施來減少疼痛。在實驗室裡，許多人蜷縮在角落，恐懼尖叫。\n" +
                "執行實驗時，你是否願意為猶太人注射麻藥以減輕他們的痛苦?\n是，我會協助注射麻藥" +
                "                          否，他人痛苦與我無關";
        }
        else if (RandomNumber == 7)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G08\n" +
                "全國報社派出記者，每天都聚集在「宣傳部」接受納粹政權的指示。隨著希特勒地位持續上升，反納粹記者都遭驅離。野蠻指責猶太人的內容出現在所有的報紙之中。\n" +
                "身為記者，你是否會配合納粹對猶太人醜化攻擊?\n是，加入譴責與醜化行列" +
                "                        否，就事論事、眼見為憑";
        }
        else if (RandomNumber == 8)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G09\n" +
                "「生命源泉計畫」勸說年輕、種族純淨的女人和黨衛軍官結合，以產下純種亞利安後代，甚至鼓勵軍官與多名女人保持性關係。1936年上千名愛國少女未婚懷孕。在政府推動下，無需結婚且孩子是合法的。\n" +
                "你是否願意出於愛國心，與黨衛軍官未婚懷孕?\n是，我願意加入集體配婚" +
                "                        否，我不願因此犧牲真愛";
        }
        else if (RandomNumber == 9)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G10\n" +
                "德國學校老師都須加入教師聯盟，宣誓效忠希特勒。「種族科學」課程被引入教學，並展示亞利安人特徵的圖像，藉此讓學生鄙視猶太人，而神化希特勒。\n" +
                "身為納粹德國的老師，是否願意在課堂裡對猶太學生釋出善意?\n是，我願意提供善意環境" +
                "                        否，我不願意多付出關注";
        }
        else if (RandomNumber == 10)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            // Index 10 shows card G11, following the index-plus-one numbering.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G11\n" +
                "1940年代，德國勞改場收押大量妓女、小偷、流浪漢、酒鬼等，並請鑑定專家判定價值。專家們宣稱「沒有生存價值」，一致同意將這些人處死。\n" +
                "若你有認識「符合勞改犯定義」的親屬朋友，你是否會配合政策向警察舉報?\n是，淨化血統人人有責" +
                "                          否，維護家人朋友安危";
        }
        else if (RandomNumber == 11)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G12\n" +
                "女記者費德利希建立反抗組織，來照顧許多身處危險的猶太人。他們還從事破壞工廠、毀損納粹象徵、向國外報導集中營真實情況等激進行為。\n" +
                "若你意外得知了這個組織的存在，你會怎麼做呢?\n是，加入組織並提供協助" +
                "                        否，向蓋世太保告密，領取賞金";
        }
        else if (RandomNumber == 12)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G13\n" +
                "儘管納粹政權秘密進行處置猶太人的最終方案，然而消息卻四處流傳。你聽聞有人參與射殺3000名猶太人行動，而且逼迫猶太人挖掘足球場大小的墳墓。\n" +
                "若你聽聞不合理的大規模猶太屠殺事件，你是否會將事件上報高層？\n是，我願意舉發濫殺行為" +
                "                        否，他人之行為與我無關";
        }
        else if (RandomNumber == 13)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G14\n" +
                "當時社會日漸流行安樂死的觀點，特別是不少父母願意讓孩子得到解脫。同時為了減輕父母親良心負擔，醫生必須承擔解決問題兒童的責任。\n" +
                "若你的後代是身心障礙病童，且從未聽聞治癒案例，你仍會配合政策，將孩子送入國家經營療養院？\n是，我會送走孩子" +
                "                              否，我會自行撫養";
        }
        else if (RandomNumber == 14)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G15\n" +
                "隆美爾將軍在二戰時建立彪炳戰功，曾俘虜「自由法國第一旅」，這是由眾多猶太人所組成的部隊。希特勒因此向隆美爾下令，將其成員處決。\n" +
                "如果你是隆美爾，是否會遵照希特勒指示，處決這些人呢?\n是，忠誠地執行處決命令" +
                "                        否，不忍心執行處決命令";
        }
        else if (RandomNumber == 15)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G16\n" +
                "約翰的猶太員工顫抖說著自己收到了「產物清單」，這代表即將被送到集中營。約翰為保全員工性命，向蓋世太保爭取：「你們把員工都帶走了，我該怎麼執行國防部的訂單呢?」\n" +
                "如果是你，你是否願意向蓋世太保爭取留下員工?\n是，因為生命可貴" +
                "                              否，各人有其命運";
        }
        else if (RandomNumber == 16)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G17\n" +
                "約書亞是看守奧斯維茲集中營的士兵。某天離開營區時，被一位老人攔住，表示願意以金錢為代價，請求他幫忙將信件、衣服轉交給另一猶太工人，並為他攜帶回信。\n" +
                "你是否會願意冒著被人發現，甚至被射殺的風險提供協助?\n是，助人又可獲得金錢" +
                "                          否，自己的生命更重要";
        }
        else if (RandomNumber == 17)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G18\n" +
                "保時捷是德國頂尖汽車生產公司。二戰時納粹政府要求協助設計坦克車，並將汽車工廠轉型成武器工廠，還提供猶太人作為廉價勞力。\n" +
                "如果你是保時捷老闆，你會接受政府的提議嗎?\n是，趁戰爭賺取大筆財富" +
                "                        否，不打算取得不義之財";
        }
        else if (RandomNumber == 18)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G19\n" +
                "卡蘿拉是德國12歲中學生，「種族學」課程教導了猶太人是劣等人種。還曾目睹猶太人不需要任何原因，就被綁在椅上受皮鞭責打。\n" +
                "如果你是卡蘿拉，看到這種場景，會有甚麼反應?\n是，他們本就是低賤人種，處罰是應得的" +
                "          否，找同學討論並質疑這行為的合理性";
        }
        else if (RandomNumber == 19)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G20\n" +
                "艾希曼將匈牙利44萬名猶太孩童、婦女送進毒氣室。眾多納粹官員為了搶功而想要擔任先鋒，積極去爭取這項「血腥」的任務。\n" +
                "如果你是納粹官員，你是否會去爭取這個任務?\n是，我不能改變任務，搶先立功可以過更好生活" +
                "    否，我雖無力阻止，但協助大屠殺是不道德行為";
        }
        else if (RandomNumber == 20)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G21\n" +
                "埃里希曾是德國海軍元帥，因與希特勒發生戰術上的爭執，被解除元帥職位。隨著戰況惡化，一群軍官計畫推翻希特勒，於是邀請埃里希加入。\n" +
                "如果你是埃里希，你會選擇加入推翻計畫嗎?\n是，與元首關係已到低點，未來也可能性命不保" +
                "    否，即使與元首不合，也要保持對國家的忠誠";
        }
        else if (RandomNumber == 21)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G22\n" +
                "里芬斯塔爾是女性電影導演，作品深受希特勒喜愛。但金援拍片的條件是必須為希特勒拍攝形象影片，宣傳他與日耳曼民族的偉大，以及猶太人的邪惡。\n" +
                "如果你是里芬斯塔爾，你會接受元首的條件嗎?\n是，想要有成就，元首金援支持是必要的" +
                "          否，政治歸政治，藝術不應沾染政治色彩";
        }
        else if (RandomNumber == 22)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G23\n" +
                "為了毫無顧忌地實施「解決方案」，必須先修改法律規範讓猶太人失去參政權、工作權、財產權甚至國籍。\n" +
                "如果你是一位法學專家，你是否會無視自身法學素養，配合政府制定法案?\n是，我不做也會有別人做" +
                "                        否，這違背我的職業道德";
        }
        else if (RandomNumber == 23)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G24\n" +
                "倪慕樂牧師反抗納粹干涉教會與信仰的自由，因此他先被禁止發表言論，之後被捕。刑期屆滿卻未被釋放，在集中營滯留，直至戰爭結束。\n" +
                "如果是你，願意為宗教信仰自由反抗政府當局嗎?\n是，一切應歸於耶穌基督" +
                "                        否，上帝會明白我的困境";
        }
        else if (RandomNumber == 24)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G25\n" +
                "1943年納粹開始逮捕德國女人的猶太裔丈夫。她們聚集於玫瑰街猶太人安置所門前，要求釋放她們的丈夫。軍人威脅開槍，但她們毫不退讓，持續抗議。\n" +
                "如果你的猶太丈夫突然被監禁，你會進行抗議嗎?\n是，走上玫瑰街抗議，自己的男人自己救" +
                "          否，認同政策，接受命運";
        }
        else if (RandomNumber == 25)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G26\n" +
                "施丁騰堡伯爵是德國外交官，家世顯赫。他厭惡納粹，拒絕擔任政府公職。運用自己的影響力協助猶太學生申請獎學金留學英國，幫助猶太人移民國外。\n" +
                "如果你是納粹時期的外交官，當你發現伯爵的作為，是否願意冒著風險協助他?\n是，會竭盡所能去幫助他" +
                "                        否，不願意犧牲官場前程";
        }
        else if (RandomNumber == 26)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G27\n" +
                "1944年史陶芬保上校曾企圖引爆炸彈炸死希特勒，但未成功，導致「華爾奇麗雅行動」未能啟動，使政變走向失敗。\n" +
                "若你身為納粹軍官將領，你是否會參與 720 密謀案?\n是，為國家著想，無法認同希特勒理念" +
                "            否，保有個人地位才算是最重要的事情";
        }
        else if (RandomNumber == 27)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G28\n" +
                "白玫瑰運動是由慕尼黑醫學院大學生組成，他們透過發送傳單，呼籲人們反抗希特勒。不久後，成員都被處死。然而傳單被大量印刷祕密送出德國，透過同盟國飛機散布各地。\n" +
                "若你拾獲傳單，你是否願意將它傳遞出去?\n是，我願意傳遞學生理念" +
                "                        否，我不願意冒生命風險";
        }
        else if (RandomNumber == 28)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G29\n" +
                "德國相機品牌「萊卡」主席萊茲二世，二戰時雇用大量猶太人，並以派任海外為由將猶太人送離德國，被稱為「萊卡自由列車」。數百人因他而被拯救。\n" +
                "若你是萊茲二世，會進行「自由列車行動」嗎?\n是，竭盡所能幫助猶太人" +
                "                        否，為保有萊卡品牌而與納粹保持良好關係";
        }
        else if (RandomNumber == 29)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G30\n" +
                "木匠艾爾塞對納粹作為反感，決心刺殺希特勒。他利用希特勒每年會到慕尼黑啤酒館發表演說的機會，預先裝設炸彈。但因希特勒提前離開，而未能成功。\n" +
                "如果你是艾爾塞，你是否仍會執行暗殺行動?\n是，炸死希特勒才能拯救德國" +
                "                    否，小人物無法對抗強權";
        }
        else if (RandomNumber == 30)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G31\n" +
                "納粹佔領波蘭時，把動物園改為養豬場。札賓斯基夫婦被允許到猶太區收廚餘餵豬，趁機把猶太人私運出來，藏在獸檻、鳥籠、獅舍，並協助猶太人逃往安全地區。\n" +
                "如果是你，是否會像札賓斯基夫婦救助猶太人?\n是，善行是人類永恆價值" +
                "                        否，明哲保身是唯一選擇";
        }
        else if (RandomNumber == 31)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G32\n" +
                "1933年德國大學生組織(DST)成員衝進「猶太博物館」，把猶太裔學者包括佛洛依德和愛因斯坦等人的著作都焚燒殆盡。\n" +
                "若你是當時德國大學生，你是否會參與焚書運動?\n是，反猶是國家政策，支持焚燒著作" +
                "              否，學術文化不應該存在有種族差別";
        }
        else if (RandomNumber == 32)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G33\n" +
                "1938年，猶太青年格林斯潘因反對猶太人被逐出德國，槍殺了高官，此事成為納粹採取暴力的藉口。之後，蓋世太保對猶太人住宅、商店、教堂徹底破壞，被稱為「水晶之夜」。\n" +
                "若你是德國年青人，你是否會參與「水晶之夜」的暴力行為?\n是，響應政府反猶政策" +
                "                         否，不願捲入政治操弄";
        }
        else if (RandomNumber == 33)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G34\n" +
                "奧古斯特為獲得造船廠工作加入納粹黨，但他愛上猶太人艾爾瑪後，堅持與她結婚。《紐倫堡法案》公布後，這段婚姻被視為非法，他被判「玷污種族」罪名而被送入集中營。\n" +
                "如果你是奧古斯特，並能預知你的命運，是否決定與猶太妻子結婚?\n是，仍與猶太人結婚" +
                "                            否，決定放棄艾爾瑪";
        }
        else if (RandomNumber == 34)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            // Index 34, the highest value the draw can produce, shows G35.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "G35\n" +
                "弗萊斯勒是法官，負責審理對抗希特勒獨裁政權的活動。他喜愛作秀式地公開審訊，並處以犯人極刑。1942-1945年間，5000件死刑案中，超過半數是由弗萊斯勒的法庭所判。\n" +
                "若你是當時的法官，是否敢批評弗萊斯勒的作法?\n是，法律不應為政權服務" +
                "                        否，極權下個人無從選擇";
        }
    }
    /// <summary>
    /// Counterpart for the yo deck, with card ids J01 to J35. Indices 0 to 29 are yes/no cards laid
    /// out like the ya deck. Indices 30 to 34 carry an extra header line and only an outcome text,
    /// and they hide both answer buttons. Out-of-range values leave the card unchanged.
    /// </summary>
    public void SetImage_Yo(int RandomNumber)
    {      
        // As in the ya deck, index 0 is black and every other yo card is green.
        if (RandomNumber == 0)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.black;
            // Yo texts often put the question and the two answers on separate string pieces, but
            // the answers still share one displayed line.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J01\n" +
                "有位猶太人回憶，為求盡快逃出危險的猶太隔離區以躲過死劫。於是考慮洗劫「猶太委員會」錢箱，讓自己能在短時間內弄到足夠的金錢。\n" +
                "你是否會為了逃離隔離區而搶劫與納粹政權親近的「猶太委員會」? \n" +
                "是，我願意為生存去冒險" +
                "                         否，我不願搶劫導致別人的損失";
        }
        else if (RandomNumber == 1)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J02\n" +
                "學醫的猶太人回憶：「曾經在納粹的要求下，切下健康女孩的肉，把侏儒、殘疾人的身體用化學溶液保存。" +
                "目的是放入帝國博物館，讓後代理解滅絕猶太人的行為是正當的。」\n" +
                "若你擁有醫學背景被聘為集中營醫生，你是否願意執行解剖活體的任務? \n是，為了生存願意執行" +
                "                         否，拒絕任務，無法接受殘忍對待同胞";
        }
        else if (RandomNumber == 2)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J03\n" +
                "猶太人遭受歧視的氛圍下，最慘的是猶太小孩。亞利安小孩會毆打他們，有些猶太人為了救小孩，" +
                "不顧危險幫忙解圍，好讓猶太小孩有機會逃脫。\n" +
                "如果你見到猶太小孩被毆打，是否願意伸出援手解救他們? \n是，願意對小孩伸出援手" +
                "                          否，擔心受牽連不願介入 ";
        }
        else if (RandomNumber == 3)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J04\n" +
                "地鐵、街上，會有不認識的人靠近猶太人，放些東西到大衣口袋，" +
                "像是蘋果、肉等，大多是猶太人不能取得的物資。\n" +
                "在猶太人被限制物資來源的情況下，你是否會將無法公開取得的物資分享給猶太人? \n" +
                "是，願意提供猶太人物資" +
                "                           否，物資有限，無法分享";
        }
        else if (RandomNumber == 4)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J05\n" +
                "1939年大學、科學機構，被要求解雇猶太人。同時猶太人亦被禁止出入公共場所、" +
                " 參加體育比賽、擁有汽車牌照、電話和收音機。\n" +
                "你若是被解雇的一員，是否會挺身抗議不平等法律？ \n" +
                "是，我願意挺身抗議不公" +
                "                           否，我不願意冒生命危險";
        }
        else if (RandomNumber == 5)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J06\n" +
                "克羅赫瑪是比利時猶太人，1943年他與1900人一起被移送到奧斯威辛集中營的路上。" +
                "途中有3名年輕人阻止了死亡列車前進，拯救231條人命。\n" +
                "如果你也在現場， 是否願意和年輕人們一起阻止死亡列車的前進呢？\n" +
                "是，拯救人命是最重要的" +
                "                            否，我害怕遭到納粹報復";
        }
        else if (RandomNumber == 6)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J07\n" +
                "葛柏是奧斯威辛集中營猶太人囚工，負責把猶太人屍體從毒氣室拉出來，" +
                "再塞進焚屍爐火化。在黨衛軍的監視下，他必須取出受害者的值錢物品和金牙，然後再把屍體塞進焚燒爐。\n" +
                "如果你是葛柏，是否願意擔任這項工作? \n" +
                "是，不計一切為求生存" +
                "                             否，我不願當納粹幫凶 ";
        }
        else if (RandomNumber == 7)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J08\n" +
                "鄰居門口站著兩位高大納粹，他們問：「霍恩斯坦太太是不是住在這裡?」" +
                "結果她就被帶走了。我思考著是否應該通知她的女兒？但猶太人無法使用電話、夜晚又被禁止外出。\n" +
                "若是你，是否會冒著被納粹捕捉的風險， 去告知霍恩斯坦太太的家人?\n" +
                "是，願意冒險通知其家人" +
                "                              否，無法接受被捕的風險 ";
        }
        else if (RandomNumber == 8)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J09\n" +
                "「水晶之夜」使柏林成為人間煉獄，衝鋒隊在深夜以斧頭、長刀敲碎猶太商店的櫥窗玻璃。" +
                "一對猶太夫婦木然看著，卻有人喊：「猶太人滾!」太太回嗆：「你這該死的豬!」" +
                "先生面色慘白：「天啊～別再說了! 」。 \n" +
                "如果是你，你會如何面對這場災難與羞辱? \n" +
                "是，出面指責亞利安人" +
                "                               否，選擇閉嘴息事寧人 ";
        }
        else if (RandomNumber == 9)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J10\n" +
                "長居英國的猶太人只能收容一位家族成員，並需繳交高額保證金。最終，" +
                "父親決定獨自飛往英國接受庇護，留下女兒與太太在混亂的德國。\n" +
                "若是你擁有逃往英國的機會，是否會選擇拋下家人獨自前去英國接受庇護？\n" +
                "是，能前往英國機會難得" +
                "                             否，會選擇放棄逃亡機會，家人團聚一起比較安心 ";
        }
        else if (RandomNumber == 10)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            // Index 10 shows J11; yo cards 0 to 29 keep both buttons in whatever state the prefab
            // gives them.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J11\n" +
                "凱明斯基擁有偽造護照的專業技術，他協助猶太人製造假護照，" +
                "以避免被送至集中營。但此舉同時也讓他自己陷入危機。 \n" +
                "如果你是凱明斯基，你會幫助猶太人製作假證件嗎？\n" +
                "是，努力製造護照，盡可能幫助更多人" +
                "                             否，自己的安全最重要，選擇獨善其身 ";
        }
        else if (RandomNumber == 11)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J12\n" +
                "馬賽琳是一名13歲小女孩，在集中營裡負責拉馬鈴薯貨車。與她合作的另一個小女孩，" +
                "因過度勞動與營養不良已奄奄一息。馬賽琳會偷留下馬鈴薯，讓她補充營養，維持體力。 \n" +
                "如果你是馬賽琳，你也會這樣幫助小女孩嗎？\n" +
                "是，想辦法偷取馬鈴薯，補充她的營養" +
                "                              否，無視她的身體狀況";
        }
        else if (RandomNumber == 12)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J13\n" +
                "安妮・法蘭克為逃避查緝，和6名猶太人躲藏在密室，密室的空間尚可容納1人。" +
                "此時，附近有位猶太人遭到追捕，密室裡7人開會討論是否要讓他進入密室。 \n" +
                "如果你是安妮・法蘭克，你是否會冒險收容這位逃亡的猶太人? \n" +
                "是，同為猶太人就應該伸出援手" +
                "                             否，人多被發現的風險就更高了";
        }
        else if (RandomNumber == 13)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J14\n" +
                "史羅因在集中營時，因擁有修理水電技術，可自由來回於兩個看守營區。" +
                "一位猶太人託他將親筆信和節省下來的食物，交給在另一個營區的7歲女兒。 \n" +
                "如果你是史羅因，你會幫助這位猶太同胞嗎? \n" +
                "是，一定將食物與信親手交給他的女兒" +
                "                              否，假裝答應他，但把信燒了留下食物 ";
        }
        else if (RandomNumber == 14)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J15\n" +
                "納粹黨員沃納有一個猶太情人伊迪斯，沃納想要與伊迪斯完成合法婚姻程序，以生養孩子。" +
                "官方提出的條件是伊迪斯必須更改信仰，並進行基督教婚禮。\n" +
                "若你是伊迪斯，你會願意為生存改變猶太人信仰嗎? \n" +
                "是，我願意改信，這樣才能活下去" +
                "                               否，不願意，不能放棄猶太人信仰 ";
        }
        else if (RandomNumber == 15)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J16\n" +
                "一批辛德勒工廠的猶太工人正在集合，我獨自走到負責軍官面前說：「我應該在名單上，" +
                "不知為何把我刪掉了？」軍官點頭示意我加入工人的行列，我終於脫離了地獄。\n" +
                "若你看到進入辛德勒工廠的機會，是否敢冒險一試? \n" +
                "是，或許這是能活著與家人團聚的機會" +
                "                                否，冒險行事可能會立即喪失寶貴生命  ";
        }
        else if (RandomNumber == 16)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J17\n" +
                "開往集中營的火車上，每節車廂載滿80人，每人僅能攜帶幾塊麵包。車門被封死，" +
                "車廂各指派一位廂長協助管理，如果有人逃脫，廂長就會被槍決。 \n" +
                "若是你被指派為廂長，火車突然出軌，你會把握機會帶著同車的人逃亡嗎? \n" +
                "是，把握大家活命的機會" +
                "                                否，一旦被抓我就完蛋了 ";
        }
        else if (RandomNumber == 17)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J18\n" +
                "女記者露德與她的朋友們，替躲藏的猶太人、政治犯張羅了住處與食物配給卡，" +
                "讓他們在藏身之處不致挨餓受凍。\n" +
                "若你也認識露德，是否會願意分享食物給這些躲藏著的猶太人呢？\n" +
                "是，自己少吃一點無所謂" +
                "                              否，戰爭時物資短缺，擔心自己的溫飽就夠了";
        }
        else if (RandomNumber == 18)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J19\n" +
                "集中營的工頭發現一個男孩嘴巴裡有金牙套，要求男孩交出。工頭惡狠狠地說：" +
                "「如果不交出牙套，你將付出慘痛代價!」從此每天毆打男孩的父親。 \n" +
                "如果你是男孩，看著父親天天遭人痛打，會不會交出金牙套呢？ \n" +
                "是，為了父親交出金牙套" +
                "                               否，金牙套可以換取食物";
        }
        else if (RandomNumber == 19)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J20\n" +
                "有少數猶太人趁著遭遇空襲時，企圖逃離集中營，但失敗且被當場判刑，以儆效尤。" +
                "營長用兩碗湯作為交換條件，徵求兩名集中營囚犯協助執行死刑。\n" +
                "你長久以來都處於飢餓狀態，要把握住這個機會嗎？ \n" +
                "是，死刑不是我判決的，我只是協助執行而已" +
                "                               否，雖然餓了很久，還是不忍心下手結束生命 ";
        }
        else if (RandomNumber == 20)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J21\n" +
                "集中營裡一位猶太父親忽然肚子痛，他走向警衛：「對不起，能否告訴我廁所在哪裡?」" +
                "警衛從頭到腳打量他，突然重重賞給這位父親一記耳光。 \n" +
                "如果你是這位父親的兒子，目睹一切，你會奮力保護自己的父親嗎？\n" +
                "是，衝上前去揍警衛一頓" +
                "                              否，假裝沒看到這一幕以保全自己";
        }
        else if (RandomNumber == 21)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J22\n" +
                "一名猶太女子在德軍佔領期間取得偽造文件，宣稱自己是亞利安人，躲過送進集中營的命運。" +
                "\n你在無意之間發現了這位女子的真實身分，你會向上級報告嗎? \n" +
                "是，誠實舉報可以換得比現在更好的待遇" +
                "                               否，這不干我的事，何況救人一命是好事";
        }
        else if (RandomNumber == 22)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J23\n" +
                "集中營的監工身邊會有貼身「小助手」，由年紀較小的男孩擔任，他們卻比大人更殘忍。" +
                "一名13歲小助手，因為自己父親未妥善整理床舖而出手痛打。" +
                "\n你目睹這個情景，會出手阻止這名小助手嗎？\n" +
                "是，阻止小助手，提醒他：「這是你的父親呀!」" +
                "                                否，小助手比我更有權力，裝作沒看到就好了";
        }
        else if (RandomNumber == 23)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J24\n" +
                "集中營定期會舉行「淘汰競選」，猶太人必須全身脫光向前奔跑。此時，" +
                "黨衛軍則將無法奔跑或是體力虛弱的猶太人，送入焚化爐。\n" +
                "你年邁的父親或許將無法通過淘汰競選，你會想辦法幫助他嗎? \n" +
                "是，陪在他身邊，協助他努力向前衝" +
                "                               否，以後就不需要再把麵包分給他了 ";
        }
        else if (RandomNumber == 24)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J25\n" +
                "戰爭末期物資缺乏，集中營囚犯領不到食物，只能靠吃雪過活。好心工人會扔些麵包給囚犯，" +
                "幾十個飢民為了麵包一團混戰，一位老人撿到一塊麵包…… \n" +
                "你也在現場，你會搶下老人手上的麵包嗎? \n" +
                "是，既然大家都在搶，就逼迫老人交出麵包" +
                "                                否，老人運氣太好了，摸摸鼻子繼續挨餓吧 ";
        }
        else if (RandomNumber == 25)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J26\n" +
                 "集中營裡，病重的猶太父親已極度虛弱，營長對兒子說：「給你個建議，" +
                "別再把你的麵包留給你父親，你應該吃下他的食物，才能存活下來。」 \n" +
                "如果你是這位父親的兒子，你會聽從營長的建議嗎? \n" +
                "是，要救父親為時已晚，自己吃兩份麵包才能存活" +
                "                                否，即使營長說的有道理，還是堅持要延續父親生命";
        }
        else if (RandomNumber == 26)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J27\n" +
                "1933年《重設公職人員法》規定：「非亞利安人血統的公職人員沒有退休資格」 " +
                "有超過1,200名猶太教授、助教遭無故解聘，經濟頓失依靠，淪為無業游民。 \n" +
                "你是否願意為了家中經濟，去重新學習手藝，成為皮匠或鞋匠? \n" +
                "是，去學習一技之長，養活全家人比較實際" +
                "                                 否，工匠地位太低了，怎麼能為五斗米折腰 ";
        }
        else if (RandomNumber == 27)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J28\n" +
                "集中營裡，即將死去的猶太父親不斷呼喚兒子的名字，希望兒子可以在臨終之際陪伴在身邊，" +
                "卻換來 黨衛軍憤怒地用棍子毆打。 \n" +
                "你知道父親在呼喚你，你會回應他的要求嗎? \n" +
                "是，立刻衝到他身邊，握著他的手，令他安心" +
                "                               否，實在太害怕被打，只能任由父親垂死掙扎 ";
        }
        else if (RandomNumber == 28)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J29\n" +
                "畢爾斯基四兄弟，在納粹追捕中逃進了原始森林，" +
                "父母和其他家庭成員都不幸遇難。他們開始著手組織反抗軍對抗納粹軍隊。 \n" +
                "如果你是畢爾斯基兄弟，是否會選擇組織武裝部隊進行反抗? \n" +
                "是，也許有機會拯救其他猶太人" +
                "                                否，好不容易逃跑，應該躲起來 ";
        }
        else if (RandomNumber == 29)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J30\n" +
                "一對姊妹被命令搬入猶太區時不願服從，坐在路邊泣不成聲。路過的波蘭人聽到哭聲，" +
                "心生憐憫，把她們藏入農場，兩人因此倖存下來。" +
                "\n你會順從搬遷命令嗎?你不一定會有她們的幸運喔？\n" +
                "是，不服從命令會招致危險，選擇乖乖聽話!" +
                "                                否，拒絕不合理的命令，我要自行決定命運!";
        }
        else if (RandomNumber == 30)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            // From index 30 on, the text has no answers, and the second line marks the card type.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J31\n機會卡\n" +
                "二戰初期，何鳳山擔任中國駐維也納領事。他不忍心猶太人處境，發放猶太人前往中國的生命簽證，一共救助2000多人。\n" +
                "2000年，他被以色列政府授予「國際義人」稱號，並在耶路撒冷紀念碑為其刻下「永遠不能忘記的中國人」。\n" +
                "你是住在維也納的猶太人，幸運取得何鳳山發放的「生命簽證」逃亡中國。";
            // Hiding both buttons leaves the card with no choice to make. Only this fresh instance
            // is affected, so later yes/no cards spawn with the prefab's buttons.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().YesButton.SetActive(false);
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().NoButton.SetActive(false);

        }
        else if (RandomNumber == 31)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J32\n機會卡\n" +
                "荷蘭小鎮哈林的一家鐘錶店，樓上房間的衣櫃夾層就藏匿著一批猶太人。\n" +
                "店主布姆幫助800多位猶太人和地下反抗成員逃生。\n1944年納粹逮捕了布姆，但納粹並沒有抓到密室裡的猶太人和地下反抗成員。\n" +
                "你是布姆的猶太人鄰居，藉由他的協助而逃過這場迫害。 ";
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().YesButton.SetActive(false);
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().NoButton.SetActive(false);

        }
        else if (RandomNumber == 32)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J33\n機會卡\n" +
                "在立陶宛的日本領事杉原千畝，發出數千張日本過境簽證，來拯救猶太人生命。但此舉違反了日本外交部指示，因為當時日本是納粹德國的盟友。\n" +
                "據聞杉原千畝於離開立陶宛前，依然在火車站繼續簽發過境簽證。被問到動機，他說只是「出於對人類的愛」。\n" +
                "你也拿到了一份日本簽證，因此逃出歐洲。 ";
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().YesButton.SetActive(false);
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().NoButton.SetActive(false);

        }
        else if (RandomNumber == 33)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J34\n機會卡\n" +
                "英國曾啟動「兒童救援」計畫，允許未滿17歲的猶太小孩到英國避難。\n" +
                "溫頓在英國尋找願意收養小孩的家庭，並用8列火車，將669名兒童從捷克送往英國。這些「溫頓兒童」及其子孫，約有6000人因溫頓而得以存活。\n" +
                "你是位15歲的猶太男孩，幸運獲得溫頓的協助得以前往英國。";
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().YesButton.SetActive(false);
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().NoButton.SetActive(false);

        }
        else if (RandomNumber == 34)
        {
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().image.color = Color.green;
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().text.text = "J35\n機會卡\n" +
                "德勒斯基是德國亞利安女孩，但她不願意在軍工廠工作，因此用相當低的價格賣掉了工作證。\n" +
                "你身為猶太人，買到這一張假造的工作證，上方還印有納粹老鷹徽章。\n" +
                "你因此擁有基本的收入與工作機會，在戰爭期間的柏林幸運存活下來 。";
            // Index 34 ends the no-choice group; like indices 30 to 33, it hides both buttons.
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().YesButton.SetActive(false);
            NewSpawnPrefabTransform.GetComponent<CanvaManager>().NoButton.SetActive(false);

        }
    }
    /// <summary>
    /// Reloads the scene named gamescenes and shuts down networking on this peer.
    /// </summary>
    public void Restart()
    {
        SceneManager.LoadScene("gamescenes");
        // A non-additive LoadScene takes effect on the next frame, so this Shutdown still runs on
        // the current NetworkManager before the scene is replaced.
        NetworkManager.Singleton.Shutdown();
    }

    /// <summary>
    /// Closes the application; in the Unity editor the call has no effect.
    /// </summary>
    public void Quit()
    {
        Application.Quit();

    }
}
