using System.Collections.Generic;

namespace com.think.data.cache.player
{
    /// <summary>
    /// Holds the player's properties; the rest of the game changes them through SetProperty, and
    /// the registered updaters hear of each change.
    /// </summary>
    public class PlayerManager
    {
        public static readonly PlayerManager instance = new PlayerManager();

        private Dictionary<Property, object> values = new Dictionary<Property, object>();
        private List<KeyValuePair<Property, PlayerPropertyUpdater>> updaters = new List<KeyValuePair<Property, PlayerPropertyUpdater>>();

        /// <summary>
        /// With pushNow, the updater hears the current value at once.
        /// </summary>
        public void Regist(Property p, PlayerPropertyUpdater updater, bool pushNow)
        {
            updaters.Add(new KeyValuePair<Property, PlayerPropertyUpdater>(p, updater));
            if (pushNow)
            {
                updater.UpdatePlayerProperty(p, GetProperty(p));
            }
        }

        public void Unregist(Property p, PlayerPropertyUpdater updater)
        {
            updaters.Remove(new KeyValuePair<Property, PlayerPropertyUpdater>(p, updater));
        }

        /// <summary>
        /// Null for a property never set.
        /// </summary>
        public object GetProperty(Property p)
        {
            object value;
            values.TryGetValue(p, out value);
            return value;
        }

        public void SetProperty(Property p, object value)
        {
            values[p] = value;
            foreach (KeyValuePair<Property, PlayerPropertyUpdater> pair in updaters.ToArray())
            {
                if (pair.Key == p)
                {
                    pair.Value.UpdatePlayerProperty(p, value);
                }
            }
        }
    }
}
