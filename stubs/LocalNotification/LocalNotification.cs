// Stand-in for the LocalNotification plugin: no notification is shown; it records the ones
// scheduled and cancelled.
using System.Collections.Generic;
using UnityEngine;

public static class LocalNotification
{
    public class Action
    {
        public Action(string identifier, string title, MonoBehaviour handler) { }
        public bool Foreground { get; set; } = true;
    }

    /// <summary>Pending notifications by id: the delay in milliseconds, the title and the message.</summary>
    public static readonly Dictionary<int, (long delay, string title, string message)> scheduled = new Dictionary<int, (long, string, string)>();
    public static readonly List<int> cancelled = new List<int>();

    public static void SendNotification(int id, long delayMs, string title, string message, Color32 bgColor, bool sound, bool vibrate, bool lights, string bigIcon, string soundName, params Action[] actions)
    {
        scheduled[id] = (delayMs, title, message);
    }

    public static void SendRepeatingNotification(int id, long delayMs, long timeoutMs, string title, string message, Color32 bgColor, bool sound, bool vibrate, bool lights, string bigIcon, string soundName, params Action[] actions)
    {
        scheduled[id] = (delayMs, title, message);
    }

    public static void CancelNotification(int id)
    {
        scheduled.Remove(id);
        cancelled.Add(id);
    }

    public static void ClearNotifications() { }
}
