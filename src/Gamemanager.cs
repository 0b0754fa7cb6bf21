using System;
using Unity.Netcode;
using UnityEngine;
using TMPro;

/// <summary>
/// Holds the local player's side and the turn, and hands grid clicks and discards on to the scripts
/// that subscribe to its events.
/// </summary>
public class Gamemanager : NetworkBehaviour
{
    public static Gamemanager Instance { get; private set; }

    public enum PlayerType
    {
        None,
        ya,
        yo,
    }

    public event EventHandler<OnClickOnGridPositionEventArgs> OnClickOnGridPosition;
    public class OnClickOnGridPositionEventArgs : EventArgs
    {
        public int x;
        public int y;
        public PlayerType playerType;
    }
    public event EventHandler OnClickOnCanvaButton;

    /// <summary>
    /// Client id of the player whose turn it is, starting at 0. The server moves it and every peer
    /// reads it.
    /// </summary>
    public ulong NextPlayer { get => nextPlayer.Value; set => nextPlayer.Value = value; }
    private NetworkVariable<ulong> nextPlayer = new(0, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
    /// <summary>
    /// The side text that gridposition writes when the side is chosen.
    /// </summary>
    [SerializeField] private TextMeshProUGUI PlayerTypeText;

    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The local player's side as the side selection shows it; None before a side is chosen.
    /// </summary>
    public PlayerType GetPlayerType()
    {
        if (PlayerTypeText.text == "雅利安人") return PlayerType.ya;
        if (PlayerTypeText.text == "猶太人") return PlayerType.yo;
        return PlayerType.None;
    }

    public void ClickOnGridPosition(int x, int y)
    {
        OnClickOnGridPosition?.Invoke(this, new OnClickOnGridPositionEventArgs
        {
            x = x,
            y = y,
            playerType = GetPlayerType(),
        });
    }

    /// <summary>
    /// Every peer removes the shown card, then the server, which alone holds the connected players,
    /// passes the turn to the next one, back to 0 after the last.
    /// </summary>
    [Rpc(SendTo.Everyone, RequireOwnership = false)]
    public void DestroyObjectRpc()
    {
        OnClickOnCanvaButton?.Invoke(this, EventArgs.Empty);
        if (!IsServer) return;
        NextPlayer++;
        if (NextPlayer >= (ulong)NetworkManager.ConnectedClientsList.Count) NextPlayer = 0;
    }
}
