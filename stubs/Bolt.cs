// Stand-in for Photon Bolt, UdpKit and the Photon cloud, run in this process: only the members src/ calls.
using System;
using System.Collections.Generic;
using UdpKit;

namespace UdpKit
{
    public enum UdpSessionSource
    {
        Photon,
        Lan
    }

    public class UdpSession
    {
        public string HostName;
        public UdpSessionSource Source;
    }

    public class Map<TKey, TValue> : Dictionary<TKey, TValue>
    {}
}

namespace Bolt
{
    public abstract class GlobalEventListener : UnityEngine.MonoBehaviour
    {
        internal static readonly List<GlobalEventListener> All = new();

        protected GlobalEventListener()
        {
            All.Add(this);
        }

        public virtual void BoltStartDone()
        {}

        public virtual void SessionListUpdated(Map<Guid, UdpSession> sessionList)
        {}
    }
}

namespace Bolt.Matchmaking
{
    public static class BoltMatchmaking
    {
        public static void CreateSession(string sessionID)
        {
            BoltNetwork.Sessions[Guid.NewGuid()] = new UdpSession { HostName = sessionID };
            Console.WriteLine("Created session " + sessionID);
        }
    }
}

public static class BoltLauncher
{
    public static void StartServer()
    {
        BoltNetwork.IsServer = true;
        Bolt.GlobalEventListener.All.ForEach(listener => listener.BoltStartDone());
    }

    /// <summary>
    /// Unlike Bolt, which starts asynchronously and gets sessions from the cloud later, this calls
    /// BoltStartDone and SessionListUpdated at once, passing the in-process session map.
    /// </summary>
    public static void StartClient()
    {
        BoltNetwork.IsServer = BoltNetwork.IsConnected = false;
        Bolt.GlobalEventListener.All.ForEach(listener =>
        {
            listener.BoltStartDone();
            listener.SessionListUpdated(BoltNetwork.Sessions);
        });
    }
}

public static class BoltNetwork
{
    public static bool IsServer;
    public static bool IsConnected;

    internal static readonly Map<Guid, UdpSession> Sessions = new();

    public static void LoadScene(string scene)
    {
        // Only prints; no scene loads.
        Console.WriteLine("Loaded scene " + scene);
    }

    public static void Connect(UdpSession session)
    {
        IsConnected = true;
        Console.WriteLine("Joined session " + session.HostName);
    }
}
