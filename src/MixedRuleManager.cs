using System.Collections.Generic;

namespace com.think.data.MixedRule
{
    /// <summary>
    /// The rule texts of the game's screens by id, read from the MixedRule config.
    /// </summary>
    public class MixedRuleManager
    {
        public static readonly MixedRuleManager instance = new MixedRuleManager();

        private Dictionary<string, string> contents;

        /// <summary>
        /// Null for an id with no text.
        /// </summary>
        public string GetContentById(int id)
        {
            if (contents == null)
            {
                contents = LitJson.JsonMapper.ToObject<Dictionary<string, string>>(SceneManager.Instance.versionController.loadText("MixedRule"));
            }
            string content;
            contents.TryGetValue(System.Convert.ToString(id), out content);
            return content;
        }
    }
}
