// Stand-in for Unity Services Core, Authentication (a sign-in service) and Relay (a game's server),
// which are not served here and are not rebuilt. Calls complete at once. A join code is kept in a file
// in the system's temp folder, so that a second run on this machine can join the first run's room.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Unity.Services.Relay.Models;

namespace Unity.Services.Core
{
    public static class UnityServices
    {
        public static Task InitializeAsync() => Task.CompletedTask;
    }
}

namespace Unity.Services.Authentication
{
    public class AuthenticationService
    {
        public static AuthenticationService Instance { get; } = new AuthenticationService();

        public event Action SignedIn;

        public string PlayerId { get; private set; }

        public Task SignInAnonymouslyAsync()
        {
            // A fresh id on every sign-in here; the service keeps one id for a returning anonymous
            // player on the same device.
            PlayerId = Guid.NewGuid().ToString("N");
            SignedIn?.Invoke();
            return Task.CompletedTask;
        }
    }
}

namespace Unity.Services.Relay.Models
{
    public class RelayServer
    {
        public string IpV4 { get; set; }
        public int Port { get; set; }
    }

    public class Allocation
    {
        public Guid AllocationId { get; set; }
        public byte[] AllocationIdBytes { get; set; }
        public RelayServer RelayServer { get; set; }
        public byte[] Key { get; set; }
        public byte[] ConnectionData { get; set; }
    }

    public class JoinAllocation : Allocation
    {
        public byte[] HostConnectionData { get; set; }
    }
}

namespace Unity.Services.Relay
{
    public class RelayServiceException : Exception
    {
        public RelayServiceException(string message) : base(message)
        {
        }
    }

    public class RelayService
    {
        private const string CodeCharacters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        private readonly Dictionary<Guid, Allocation> allocations = new Dictionary<Guid, Allocation>();

        public static RelayService Instance { get; } = new RelayService();

        /// <summary>
        /// maxConnections is ignored here; the Relay service limits by it how many players may join
        /// the allocation.
        /// </summary>
        public Task<Allocation> CreateAllocationAsync(int maxConnections)
        {
            Allocation allocation = NewAllocation<Allocation>(new RelayServer { IpV4 = "127.0.0.1", Port = System.Random.Shared.Next(1024, 65536) });
            allocations[allocation.AllocationId] = allocation;
            return Task.FromResult(allocation);
        }

        public Task<string> GetJoinCodeAsync(Guid allocationId)
        {
            if (!allocations.TryGetValue(allocationId, out Allocation allocation)) throw new RelayServiceException("Allocation not found: " + allocationId);
            string joinCode;
            do joinCode = new string(Enumerable.Range(0, 6).Select(_ => CodeCharacters[System.Random.Shared.Next(CodeCharacters.Length)]).ToArray());
            while (File.Exists(CodeFile(joinCode)));
            File.WriteAllLines(CodeFile(joinCode), new[] { allocation.RelayServer.Port.ToString(), Convert.ToBase64String(allocation.ConnectionData) });
            return Task.FromResult(joinCode);
        }

        public Task<JoinAllocation> JoinAllocationAsync(string joinCode)
        {
            if (!File.Exists(CodeFile(joinCode))) throw new RelayServiceException("Join code not found: " + joinCode);
            string[] host = File.ReadAllLines(CodeFile(joinCode));
            JoinAllocation joinAllocation = NewAllocation<JoinAllocation>(new RelayServer { IpV4 = "127.0.0.1", Port = int.Parse(host[0]) });
            joinAllocation.HostConnectionData = Convert.FromBase64String(host[1]);
            return Task.FromResult(joinAllocation);
        }

        private static string CodeFile(string joinCode) => Path.Combine(Path.GetTempPath(), "relay-join-code-" + joinCode);

        private static T NewAllocation<T>(RelayServer relayServer) where T : Allocation, new()
        {
            Guid id = Guid.NewGuid();
            var key = new byte[16];
            var connectionData = new byte[16];
            System.Random.Shared.NextBytes(key);
            System.Random.Shared.NextBytes(connectionData);
            return new T { AllocationId = id, AllocationIdBytes = id.ToByteArray(), RelayServer = relayServer, Key = key, ConnectionData = connectionData };
        }
    }
}
