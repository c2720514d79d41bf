using UnityEngine;
using UnityEngine.UI;
using UdpKit;
using Bolt.Matchmaking;

public class RoomMenu : Bolt.GlobalEventListener
{
    public string GameName;
    public InputField Input;
    public GameObject GameInputUI;
    //when launch came pressed this will be
    //accessed and be given the commands below
    public void LaunchServer ()
    {
        //creating a new server and start it
        BoltLauncher.StartServer();
    }

    public void LaunchClient ()
    {
        //load a client and start it
        BoltLauncher.StartClient();
    }

    public override void BoltStartDone()
    {
        // BoltStartDone fires on both server and client; only the server creates the session named
        // by the input text and loads the level, while a client connects through
        // SessionListUpdated instead.
        if (BoltNetwork.IsServer)
        {
            BoltMatchmaking.CreateSession(Input.text);
            //should only be done by the server
            //load scene
            BoltNetwork.LoadScene("Play 1");
        }
    }

    public override void SessionListUpdated(Map<System.Guid, UdpSession> sessionList)
    {
            //needs to loop through the game sessions
        foreach (var session in sessionList)
        {
            UdpSession photonSession = session.Value;

            // One Photon-sourced session is joined, none once connected; other sources are skipped.
            if (photonSession != null && photonSession.Source == UdpKit.UdpSessionSource.Photon && !BoltNetwork.IsConnected)
            {
                BoltNetwork.Connect(photonSession);
                return;
            }
        }
    }

    public void CreateGameUI()
    {
        GameInputUI.SetActive(true);
    }
}
