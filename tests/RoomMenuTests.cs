/*
 * Drives one shared RoomMenu through the in-process Bolt stub and judges each action by the lines
 * the stub prints to the console. Bolt state is static and shared across tests, so LaunchClient
 * finds the session that LaunchServer has just added to BoltNetwork.Sessions.
 */
using System;
using System.Reflection;
using UdpKit;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoomMenuTests
{
    // Bolt's listeners are process-wide: one menu.
    static readonly RoomMenu Menu = new RoomMenu { Input = new InputField(), GameInputUI = new GameObject() };

    /// <summary>
    /// Points Console.Out at a fresh writer so that only the output of press is returned; the
    /// redirect is left in place afterwards.
    /// </summary>
    static string Printed(Action press)
    {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        press();
        return output.ToString();
    }

    [Fact]
    public void ServerCreatesSessionAndLoadsPlay1ThenClientJoins()
    {
        Menu.Input.text = "Friday game";
        Assert.Equal("Created session Friday game\nLoaded scene Play 1\n", Printed(Menu.LaunchServer));
        Assert.Equal("Joined session Friday game\n", Printed(Menu.LaunchClient));
    }

    [Fact]
    public void SessionListJoinsOnlyPhoton()
    {
        // Reset because a join in another test may have left IsConnected true.
        BoltNetwork.IsConnected = false;
        var sessions = new Map<Guid, UdpSession>
        {
            [Guid.NewGuid()] = new UdpSession { HostName = "lan", Source = UdpSessionSource.Lan },
            [Guid.NewGuid()] = null,
            [Guid.NewGuid()] = new UdpSession { HostName = "cloud" },
        };
        Assert.Equal("Joined session cloud\n", Printed(() => Menu.SessionListUpdated(sessions)));
        // The join above set IsConnected, so the same list a second time prints nothing.
        Assert.Empty(Printed(() => Menu.SessionListUpdated(sessions)));
    }

    [Fact]
    public void CreateGameUIShowsGameInput()
    {
        Menu.CreateGameUI();
        Assert.True(Menu.GameInputUI.activeSelf);
    }

    [Fact]
    public void NotesObjectIsScriptableObjectUnderCustomMenu()
    {
        Assert.Equal("Custom/NotesObject", typeof(NotesObject).GetCustomAttribute<CreateAssetMenuAttribute>().menuName);
        Assert.IsAssignableFrom<ScriptableObject>(new NotesObject());
    }
}
