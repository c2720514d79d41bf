/*
 * Defines an empty ScriptableObject asset type that can be created from the editor's Custom menu.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NotesObject", menuName = "Custom/NotesObject", order = 2)]
public class NotesObject : ScriptableObject
{}
