namespace com.think.data.cache.player
{
    /// <summary>
    /// Told by PlayerManager of each change of a property it registered for.
    /// </summary>
    public interface PlayerPropertyUpdater
    {
        void UpdatePlayerProperty(Property p, object value);
    }
}
