using UnityEngine;

/// <summary>
/// Declares an empty ScriptableObject subclass with no fields or methods.
/// </summary>
public class SoundCondig : ScriptableObject
{
}
