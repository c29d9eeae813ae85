// Stands in for Unity's engine here: Unity is the host and no registry serves it. Only the members
// that the game's scripts call are here.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// The player's data, lasting from one run to the next: PlayerPrefs.txt in the current folder,
    /// one key=value line a key, read and written through on each call.
    /// </summary>
    public class PlayerPrefs
    {
        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            int value;
            Read().TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Read();
            prefs[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in prefs)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines("PlayerPrefs.txt", lines);
        }

        static Dictionary<string, int> Read()
        {
            Dictionary<string, int> prefs = new Dictionary<string, int>();
            if (File.Exists("PlayerPrefs.txt"))
            {
                foreach (string line in File.ReadAllLines("PlayerPrefs.txt"))
                {
                    string[] pair = line.Split('=');
                    prefs[pair[0]] = int.Parse(pair[1]);
                }
            }
            return prefs;
        }
    }

    /// <summary>
    /// A plain stand-in for Game Center, a sign-in service that is not rebuilt: the callback comes at
    /// once, true for a non-empty id and false for a null or empty one.
    /// </summary>
    public class Social
    {
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            callback(!string.IsNullOrEmpty(achievementID));
        }
    }
}
