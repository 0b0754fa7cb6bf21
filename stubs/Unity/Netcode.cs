// Stand-in for Netcode for GameObjects (Unity.Netcode) and Unity Transport, which are not served here
// and are not rebuilt. Everything runs in one process with no network: StartHost makes this process
// the server and client 0, StartClient a client of the relay allocation that the transport was given,
// and a method marked [Rpc] simply runs here when it is called.
using System;
using System.Collections.Generic;
using Unity.Netcode.Transports.UTP;
using UnityEngine;

namespace Unity.Netcode
{
    public enum SendTo
    {
        Everyone,
        Server,
        ClientsAndHost
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class RpcAttribute : Attribute
    {
        public RpcAttribute(SendTo target)
        {
        }

        public bool RequireOwnership { get; set; }
    }

    public enum NetworkVariableReadPermission
    {
        Everyone
    }

    public enum NetworkVariableWritePermission
    {
        Owner,
        Server
    }

    public class NetworkVariable<T>
    {
        public NetworkVariable(T value, NetworkVariableReadPermission readPerm, NetworkVariableWritePermission writePerm)
        {
            Value = value;
        }

        public T Value { get; set; }
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public NetworkManager NetworkManager => NetworkManager.Singleton;
        public NetworkObject NetworkObject => GetComponent<NetworkObject>();
        public bool IsServer => NetworkManager.IsServer;
        public bool IsOwner => NetworkObject.OwnerClientId == NetworkManager.LocalClientId;
    }

    public class NetworkObject : Component
    {
        public ulong OwnerClientId { get; private set; }

        public void ChangeOwnership(ulong newOwnerClientId) => OwnerClientId = newOwnerClientId;
    }

    public class NetworkClient
    {
        public ulong ClientId;
    }

    public class NetworkManager : MonoBehaviour
    {
        private readonly List<NetworkClient> clients = new List<NetworkClient>();

        public static NetworkManager Singleton { get; private set; }
        public bool IsServer { get; private set; }
        public bool IsClient { get; private set; }
        public ulong LocalClientId { get; private set; }
        /// <summary>The clients that the server holds; anywhere else, asking for them throws.</summary>
        public IReadOnlyList<NetworkClient> ConnectedClientsList => IsServer ? clients : throw new InvalidOperationException("Only the server holds the connected clients.");

        private void Awake()
        {
            Singleton = this;
        }

        /// <summary>While this process is already a server or a client, nothing starts again.</summary>
        public bool StartHost()
        {
            if (IsServer || IsClient) return false;
            IsServer = IsClient = true;
            LocalClientId = 0;
            clients.Add(new NetworkClient { ClientId = LocalClientId });
            return true;
        }

        /// <summary>Nothing starts while this process runs already, or with no relay data to reach a host through.</summary>
        public bool StartClient()
        {
            if (IsServer || IsClient || GetComponent<UnityTransport>().HostConnectionData == null) return false;
            IsClient = true;
            LocalClientId = 1;
            return true;
        }

        public void Shutdown()
        {
            IsServer = IsClient = false;
            LocalClientId = 0;
            clients.Clear();
        }
    }
}

namespace Unity.Netcode.Transports.UTP
{
    /// <summary>Keeps the relay port and connection data that it is given; there is no network to use the rest.</summary>
    public class UnityTransport : Component
    {
        public ushort RelayPort { get; private set; }
        public byte[] ConnectionData { get; private set; }
        public byte[] HostConnectionData { get; private set; }

        public void SetHostRelayData(string ipAddress, ushort port, byte[] allocationId, byte[] key, byte[] connectionData)
        {
            SetClientRelayData(ipAddress, port, allocationId, key, connectionData, null);
        }

        public void SetClientRelayData(string ipAddress, ushort port, byte[] allocationId, byte[] key, byte[] connectionData, byte[] hostConnectionData)
        {
            RelayPort = port;
            ConnectionData = connectionData;
            HostConnectionData = hostConnectionData;
        }
    }
}
