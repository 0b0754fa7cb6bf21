/*
 * Tracks the survival and moral scores, shows them on screen each frame, and ends the game through
 * GameVisualManager once survival reaches zero.
 */
using Unity.Netcode;
using Unity.Services.Authentication;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Unity.Collections;

public class ScoreManager : MonoBehaviour
{
    public TextMeshProUGUI Survive_Text;
    public TextMeshProUGUI Moral_Text;
    public int Survive_Value;
    public int Moral_Value;
    [SerializeField] private GameObject GameVisualManager;

    private void Start()
    {
        // The starting survival depends on player type: ya starts at 5 and yo at 3. Any other type
        // keeps the Inspector value.
        if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
        {
            Survive_Value = 5;
        }
        else if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
        {
            Survive_Value = 3;
        }
    }
    private void Update()
    {
        Survive_Text.text = "生存指數 :" + Survive_Value.ToString();
        Moral_Text.text = "道德指數 :" + Moral_Value.ToString();
        // Clamping comes after the labels are set. A value of -2 is shown for one frame, then set
        // to 0, and the game ends in that same frame.
        if (Survive_Value < 0) Survive_Value = 0;
        // This stays true every frame while survival is 0, so the end RPCs are sent again each
        // frame.
        if (Survive_Value == 0)
        {
            GameVisualManager.GetComponent<GameVisualManager>().Gaming = false;
            GameVisualManager.GetComponent<GameVisualManager>().Client = false;
            GameVisualManager.GetComponent<GameVisualManager>().TheEndRpc();
            GameVisualManager.GetComponent<GameVisualManager>().CloseGameRpc();
        }
        // Called every frame, whatever the score.
        GameVisualManager.GetComponent<GameVisualManager>().CheckRpc();
    }
}
