using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace com.think.manager.chat
{
    /// <summary>
    /// Keeps the chat logs of the player's friends, by friend name, and saves them on the device.
    /// </summary>
    public class ChatManager
    {
        public static readonly ChatManager instance = new ChatManager();

        public readonly Dictionary<string, List<string>> friendChatLogs = new Dictionary<string, List<string>>();

        /// <summary>
        /// Writes each friend's log to chat_NAME.txt under Application.persistentDataPath.
        /// </summary>
        public void AllFriendChatLogSave()
        {
            foreach (KeyValuePair<string, List<string>> log in friendChatLogs)
            {
                File.WriteAllLines(Path.Combine(Application.persistentDataPath, "chat_" + log.Key + ".txt"), log.Value);
            }
        }
    }
}
