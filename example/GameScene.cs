// The scene "gamescenes", built in code as the engine's loader builds it from the scene file: its
// objects, their components, the listeners wired in the Inspector and every serialized reference
// (private ones by reflection). Art and sound are blank placeholders.
using System.Reflection;
using TMPro;
using Unity.Netcode;
using Unity.Netcode.Transports.UTP;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class GameScene
{
    /// <summary>
    /// Of the root panels only Lobby and Scenes start active; Lobby's buttons switch panels, and
    /// the long wiring at the end hands each script the objects and components it reads.
    /// </summary>
    public static void Build()
    {
        var networkManager = new GameObject("NetworkManager");
        networkManager.AddComponent<NetworkManager>();
        networkManager.AddComponent<UnityTransport>();
        var gameManager = new GameObject("GameManager");
        var gamemanager = gameManager.AddComponent<Gamemanager>();
        gameManager.AddComponent<NetworkObject>();
        var visualManager = new GameObject("GameVisualManager");
        var visual = visualManager.AddComponent<GameVisualManager>();
        visualManager.AddComponent<NetworkObject>();
        var host = new GameObject("Host");
        var hostAndClient = host.AddComponent<HostAndClient>();
        var music = new GameObject("Music").AddComponent<AudioSource>();
        var audio = new GameObject("AudioManager").AddComponent<AudioManager>();

        GameObject lobby = Child("Lobby", null);
        GameObject hostRoom = Child("HostRoom", null, false);
        GameObject clientRoom = Child("ClientRoom", null, false);
        GameObject setting = Child("Setting", null, false);
        GameObject audioCanva = Child("AudioCanva", null, false);
        // Each lobby button turns its own panel on and Lobby off; SettingButton also calls
        // AudioManager.ForTrue after the switch.
        AddButton("HostRoomButton", lobby, () => { hostRoom.SetActive(true); lobby.SetActive(false); });
        AddButton("ClientRoomButton", lobby, () => { clientRoom.SetActive(true); lobby.SetActive(false); });
        AddButton("SettingButton", lobby, () => { setting.SetActive(true); lobby.SetActive(false); audio.ForTrue(); });
        var checkPeople = Add<Text>("CheckPeople", hostRoom);
        AddButton("Create", hostRoom, hostAndClient.CreateRelay);
        var code = Add<TextMeshProUGUI>("Code", hostRoom);
        var joinCode = Add<Text>("JoinCode", clientRoom);
        // AddButton returns the button, so a second listener can be chained; listeners run in the
        // order they were added, Join before ForClient.
        AddButton("Join", clientRoom, hostAndClient.Join).onClick.AddListener(visual.ForClient);

        GameObject scenes = Child("Scenes", null);
        var number = Add<TextMeshProUGUI>("Number", scenes);
        var round = Add<TextMeshProUGUI>("Round", scenes);
        var side = Add<TextMeshProUGUI>("Side", scenes);
        GameObject start = Child("StartPanel", scenes, false);
        // Passing null leaves StartButton with no listener; the button is handed to
        // GameVisualManager further down.
        Button startButton = AddButton("StartButton", start, null);
        GameObject choose = Child("Choose", scenes);
        GameObject game = Child("Game", scenes, false);
        GameObject score = Child("Score", game);
        var scoreManager = score.AddComponent<ScoreManager>();
        scoreManager.Survive_Text = Add<TextMeshProUGUI>("Survive", score);
        scoreManager.Moral_Text = Add<TextMeshProUGUI>("Moral", score);
        // Set reaches private fields too; ScoreManager is given the GameVisualManager object, not
        // its component.
        Set(scoreManager, "GameVisualManager", visualManager);
        // Four choice cells, Cell0 to Cell3, at x 0 to 3 and y 0 under Choose; Cell returns the
        // gridposition, so .gameObject keeps the objects themselves.
        var cells = new GameObject[4];
        for (int x = 0; x < cells.Length; x++) cells[x] = Cell("Cell" + x, choose, visualManager, x, 0).gameObject;
        // Only once all four exist can each cell get the whole array, itself included, along with
        // the side text and the Choose and Game panels.
        foreach (GameObject cell in cells)
        {
            var selection = cell.GetComponent<gridposition>();
            // This same Side text becomes Gamemanager's PlayerTypeText below, so GetPlayerType
            // compares whatever the cells write there.
            selection.text = side;
            selection.Choose = choose;
            selection.Game = game;
            selection.GO = cells;
        }
        // Deck sits under Game at x 0, y 1 and, being outside the cells array, gets none of the
        // selection fields set above.
        Cell("Deck", game, visualManager, 0, 1);

        // Cards stays inactive, so templates A and B never show themselves; GameVisualManager
        // receives them below as A_Prefab and B_Prefab.
        GameObject cards = Child("Cards", null, false);
        Transform a = Card("A", cards, score, visualManager);
        Transform b = Card("B", cards, score, visualManager);

        var volume = Add<Scrollbar>("Volume", setting);
        // The start value is copied before the listener exists, so this assignment does not call
        // Music; the listener drops the float, and AudioManager is given the scrollbar itself as
        // Audio.
        volume.value = music.volume;
        volume.onValueChanged.AddListener(_ => audio.Music());
        AddButton("Mute", setting, audio.MuteMusic);
        // Back gets no listener here; AudioManager receives it as Back.
        Button back = AddButton("Back", setting, null);

        GameObject theEnd = Child("TheEnd", null, false);
        var theEndManager = theEnd.AddComponent<TheEndManager>();
        // TheEndManager gets the end panel's own Image and text, and the Game panel's score object
        // as Score.
        Set(theEndManager, "image", theEnd.AddComponent<Image>());
        Set(theEndManager, "Score", score);
        Set(theEndManager, "GameVisualManager", visualManager);
        Set(theEndManager, "TheEndText", theEnd.AddComponent<TextMeshProUGUI>());
        AddButton("Restart", theEnd, visual.Restart);
        AddButton("Quit", theEnd, visual.Quit);

        Set(gamemanager, "PlayerTypeText", side);
        Set(visual, "A_Prefab", a);
        Set(visual, "B_Prefab", b);
        Set(visual, "Identity", score);
        Set(visual, "Host", host);
        Set(visual, "Scenes", scenes);
        Set(visual, "start", start);
        Set(visual, "Number", number);
        Set(visual, "Round", round);
        Set(visual, "StartButton", startButton);
        visual.ChooseBGM = new AudioClip { name = "ChooseBGM" };
        visual.TitleBGM = new AudioClip { name = "TitleBGM" };
        visual.HappyEndingBGM = new AudioClip { name = "HappyEndingBGM" };
        visual.BadEndingBGM = new AudioClip { name = "BadEndingBGM" };
        // This field named AudioManager takes the Music AudioSource, the same source the
        // AudioManager component gets as Audiomanager.
        visual.AudioManager = music;
        visual.TheEnd = theEnd;
        visual.Game = game;
        visual.GameManager = gameManager;
        Set(hostAndClient, "GameVisualManager", visualManager);
        Set(hostAndClient, "text", joinCode);
        Set(hostAndClient, "CheckPeople", checkPeople);
        Set(hostAndClient, "code", code);
        Set(audio, "Audio", volume);
        Set(audio, "Audiomanager", music);
        Set(audio, "Setting", setting);
        Set(audio, "GameVisualManager", visualManager);
        Set(audio, "Lobby", lobby);
        Set(audio, "Scenes", scenes);
        Set(audio, "AudioCanva", audioCanva);
        Set(audio, "ClientRoom", clientRoom);
        Set(audio, "HostRoom", hostRoom);
        Set(audio, "Back", back);
    }

    /// <summary>A card template: its image and text, Yes and No, and the discard button.</summary>
    private static Transform Card(string name, GameObject parent, GameObject score, GameObject visualManager)
    {
        // Value receives the score object and Score the GameVisualManager object. Yes and No are
        // bound to this CanvaManager, so this program's Instantiate rebinds them to each copy's
        // own; Discard gets no listener and is stored in the private DestroyButton.
        GameObject card = Child(name, parent);
        var canva = card.AddComponent<CanvaManager>();
        canva.image = card.AddComponent<Image>();
        canva.text = card.AddComponent<TextMeshProUGUI>();
        canva.YesButton = AddButton("Yes", card, canva.Yes).gameObject;
        canva.NoButton = AddButton("No", card, canva.No).gameObject;
        Set(canva, "DestroyButton", AddButton("Discard", card, null));
        canva.Value = score;
        canva.Score = visualManager;
        return card.transform;
    }

    private static gridposition Cell(string name, GameObject parent, GameObject visualManager, int x, int y)
    {
        var cell = Add<gridposition>(name, parent);
        Set(cell, "GameVisualManager", visualManager);
        Set(cell, "x", x);
        Set(cell, "y", y);
        return cell;
    }

    private static GameObject Child(string name, GameObject parent, bool active = true)
    {
        var child = new GameObject(name);
        // A null parent leaves the object at the root; SetParent first drops it from any previous
        // parent's children.
        child.transform.SetParent(parent?.transform);
        // An object created inactive hides its whole subtree, since activeInHierarchy checks every
        // parent up to the root.
        child.SetActive(active);
        return child;
    }

    private static T Add<T>(string name, GameObject parent) where T : Component => Child(name, parent).AddComponent<T>();

    /// <summary>
    /// A null onClick gives a button with no listener, for buttons that are only handed to a
    /// script.
    /// </summary>
    private static Button AddButton(string name, GameObject parent, UnityAction onClick)
    {
        var button = Add<Button>(name, parent);
        if (onClick != null) button.onClick.AddListener(onClick);
        return button;
    }

    private static void Set(object target, string field, object value)
    {
        // GetField finds the type's own public and private instance fields, but not private fields
        // declared in a base class; a name it does not find gives null, and SetValue then throws
        // NullReferenceException.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
}
