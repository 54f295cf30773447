/*
 * Declares an empty ScriptableObject subclass with no fields or methods.
 */
using UnityEngine;

public class NotificationDevTool : ScriptableObject
{
}
