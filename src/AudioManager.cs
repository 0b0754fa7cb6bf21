/*
 * Drives the music volume and the settings menu. A scrollbar sets the AudioSource volume, and
 * MuteMusic toggles between silence and the last saved level. Escape, or the Back button, opens
 * and closes the Setting panel. While it is open the room panels are hidden. On closing,
 * non-client players get back Scenes during play or Lobby otherwise, depending on the Gaming and
 * Client flags of GameVisualManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class AudioManager : MonoBehaviour
{
    [SerializeField] private Scrollbar Audio;
    [SerializeField] private AudioSource Audiomanager;
    [SerializeField] private GameObject Setting;
    [SerializeField] private GameObject GameVisualManager;
    [SerializeField] private GameObject Lobby;
    [SerializeField] private GameObject Scenes;
    [SerializeField] private GameObject AudioCanva;
    [SerializeField] private GameObject ClientRoom;
    [SerializeField] private GameObject HostRoom;


    /// <summary>
    /// Holds the volume saved by MuteMusic so that the next unmute can restore it.
    /// </summary>
    [SerializeField] private float Set;
    [SerializeField] private bool mute;
    /// <summary>
    /// True while the settings panel counts as open; ESC flips it each time it swaps panels.
    /// </summary>
    [SerializeField] private bool Esc;
    [SerializeField] private bool ButtonEsc;
    [SerializeField] private Button Back;
    private void Start()
    {
        mute = false;
        Esc = false;
    }
    void Update()
    {
        // Any audible volume, for example after moving the scrollbar while muted, clears mute. The
        // next MuteMusic call then saves that volume instead of restoring an older one.
        if (Audiomanager.volume > 0)
            mute = false;
        if(UnityEngine.Input.GetKeyDown(KeyCode.Escape))
        {
            ESC();
        }
    }
    void Awake()
    {
        // Back always closes the panel, whatever Esc holds, and resets Esc so the next Escape
        // press opens it again.
        Back.onClick.AddListener(() =>
        {
            ButtonEsc = true;
            if (GameVisualManager.GetComponent<GameVisualManager>().Gaming)
            {
                if (ButtonEsc == true)
                {
                    Setting.SetActive(false);
                    AudioCanva.SetActive(false);
                    if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                        Scenes.SetActive(true);
                    ButtonEsc = false;
                    Esc = false;
                }
            }
            else
            {
                if (ButtonEsc == true)
                {
                    Setting.SetActive(false);
                    AudioCanva.SetActive(false);
                    ClientRoom.SetActive(false);
                    HostRoom.SetActive(false);
                    if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                        Lobby.SetActive(true);
                    ButtonEsc = false;
                    Esc = false;
                }
            }
            
        });
    }
    public void ForTrue()
    {
        // Marks the panel as open so that the next ESC call takes the closing branch.
        Esc = true;
    }

    public void Music()
    {
        // Scrollbar values run from 0 to 1, the same range as AudioSource volume, so the value is
        // copied directly.
        Audiomanager.volume = Audio.value;
    }

    public void MuteMusic()
    {
        // At volume 0.6, the first call stores 0.6 in Set and silences the source; the second call
        // restores 0.6.
        if (mute == false)
        {
            Set = Audiomanager.volume;
            Audiomanager.volume = 0f;
            mute=true;
        }
        else if(mute == true)
        {
            Audiomanager.volume = Set;
            mute= false;
        }
    }

    public void ESC()
    {
        // Gaming picks which panel comes back on close: Scenes during play, Lobby otherwise.
        // Clients never have either panel shown or hidden here.
        if (GameVisualManager.GetComponent<GameVisualManager>().Gaming)
        {
            if (Esc == true)
            {
                Setting.SetActive(false);
                AudioCanva.SetActive(false);
                if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    Scenes.SetActive(true);
                Esc = false;
            }
            else if (Esc == false)
            {
                Setting.SetActive(true);
                // Opening settings hides both room panels, and closing does not show them again.
                ClientRoom.SetActive(false);
                HostRoom.SetActive(false);
                if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    Scenes.SetActive(false);
                Esc = true;
            }
        }
        else
        {
            if (Esc == true)
            {
                Setting.SetActive(false);
                AudioCanva.SetActive(false);
                if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    Lobby.SetActive(true);
                Esc = false;
            }
            else if (Esc == false)
            {
                Setting.SetActive(true);
                ClientRoom.SetActive(false);
                HostRoom.SetActive(false);
                if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    Lobby.SetActive(false);
                Esc = true;
            }
        }
    }
}
