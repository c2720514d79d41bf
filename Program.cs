// The start: does the menu scene's and the editor's part.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Builds a room menu whose input holds the command-line arguments joined by spaces, reports
// whether its game input object is active, launches server then client, then prints NotesObject's
// asset-menu entry.
var menu = new RoomMenu { Input = new InputField { text = string.Join(" ", args) }, GameInputUI = new GameObject() };
menu.CreateGameUI();
Console.WriteLine("Game input shows: " + menu.GameInputUI.activeSelf);
menu.LaunchServer();
menu.LaunchClient();

// NotesObject must carry CreateAssetMenu, since GetCustomAttribute returns null otherwise.
var entry = typeof(NotesObject).GetCustomAttribute<CreateAssetMenuAttribute>();
Console.WriteLine($"Menu {entry.menuName} made {new NotesObject()} as {entry.fileName}");
