/*
 * The player properties that PlayerManager stores and reports to updaters.
 */
namespace com.think.data.cache.player
{
    public enum Property
    {
        gold,
        money,
        SilverIngot,
        vipLvl
    }
}
