/*
 * Sets up networked play over Unity Relay once the player is signed in to Unity Services. Start
 * initializes the services and signs in anonymously. CreateRelay is the host path: it reads a
 * player count, makes a relay allocation, feeds it to the transport and starts the host. Join and
 * JoinRelay are the client path: they use a typed join code to fetch the same relay and start a
 * client.
 */
using System;
using Unity.Services.Core;
using Unity.Services.Authentication;
using Unity.Services.Relay;
using Unity.Services.Relay.Models;
using UnityEngine;
using UnityEngine.UI;
using Unity.Netcode;
using Unity.Netcode.Transports.UTP;
using TMPro;

public class HostAndClient : MonoBehaviour
{
    public int ReadyToStart;
    public int people;
    [SerializeField] private GameObject GameVisualManager;
    [SerializeField] private Text text;
    [SerializeField] private Text CheckPeople;
    [SerializeField] private TextMeshProUGUI code;
    public string JoinCode;
    /// <summary>
    /// Runs as async void, so the relay methods can be called before sign-in has finished.
    /// </summary>
    private async void Start()
    {
        await UnityServices.InitializeAsync();
        AuthenticationService.Instance.SignedIn += () =>
        {
            Debug.Log("Signed In" + AuthenticationService.Instance.PlayerId);
        };
        await AuthenticationService.Instance.SignInAnonymouslyAsync();
    }
    public async void CreateRelay()
    {
        try
        {
            // If the text isn't an integer, people keeps its earlier value and hosting still goes
            // ahead.
            people = int.Parse(CheckPeople.text);
            Debug.Log(CheckPeople.text);
        }
        catch (FormatException)
        {
            Debug.Log($"Unable to parse '{CheckPeople.text}'");
        }
        try
        {
            // The argument caps the connections to the allocation.
            Allocation allocation = await RelayService.Instance.CreateAllocationAsync(3);
            JoinCode = await RelayService.Instance.GetJoinCodeAsync(allocation.AllocationId);
            Debug.Log(JoinCode);
            // The transport must hold the relay endpoint, key and connection data before
            // StartHost, or the host won't route through the relay.
            NetworkManager.Singleton.GetComponent<UnityTransport>().SetHostRelayData(allocation.RelayServer.IpV4, (ushort)allocation.RelayServer.Port, allocation.AllocationIdBytes, allocation.Key, allocation.ConnectionData);
            NetworkManager.Singleton.StartHost();
            // The parsed count is passed on as LockClient.
            GameVisualManager.GetComponent<GameVisualManager>().LockClient = people;
            // Flags that hosting succeeded; it stays 0 if the allocation throws.
            ReadyToStart = 1;
            code.text = "房間代碼: " + JoinCode;
        }
        catch (RelayServiceException e)
        {
            Debug.Log(e);

        }
    }
    /// <summary>
    /// Takes the code from the bound Text.
    /// </summary>
    public void Join()
    {
        JoinRelay(text.text);
    }
    public async void JoinRelay(string JoinCode)
    {
        try
        {
            Debug.Log("JoinRelay" + JoinCode);
            JoinAllocation joinAllocation = await Unity.Services.Relay.RelayService.Instance.JoinAllocationAsync(JoinCode);
            // Unlike the host, a client also passes HostConnectionData so the relay can pair it
            // with the host.
            NetworkManager.Singleton.GetComponent<UnityTransport>().SetClientRelayData(
                joinAllocation.RelayServer.IpV4,
                (ushort)joinAllocation.RelayServer.Port,
                joinAllocation.AllocationIdBytes,
                joinAllocation.Key,
                joinAllocation.ConnectionData,
                joinAllocation.HostConnectionData);
            NetworkManager.Singleton.StartClient();
        }
        catch (RelayServiceException e)
        {
            Debug.Log(e);
        }
    }

}
