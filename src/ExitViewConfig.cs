/*
 * Plain data classes that ExitViewScript fills from the ExitConfig JSON through LitJson, so
 * property names must match the JSON keys. ExitAdviserTipConfig holds the adviser entries, the
 * templates keyed by days and the exit award settings.
 */
using System.Collections.Generic;

public class ExitAdviserTipConfigItem
{
    public string adviserName
    {
        get;
        set;
    }

    public int adviserImage
    {
        get;
        set;
    }

    public int adviserQianDaoCount
    {
        get;
        set;
    }
}

public class ExitAdviserTipTextConfigItem
{
    public int days
    {
        get;
        set;
    }

    public string templete
    {
        get;
        set;
    }
}

public class ExitAdviserTipConfig
{
    public string version
    {
        get;
        set;
    }

    public List<ExitAdviserTipConfigItem> adviserTipConfigs
    {
        get;
        set;
    }

    public List<ExitAdviserTipTextConfigItem> adviserTipTextConfigs
    {
        get;
        set;
    }

    /// <summary>
    /// exitAwardVipLv and exitAwardNum are parallel comma-separated integer lists read index by
    /// index.
    /// </summary>
    public string exitAwardVipLv
    {
        get;
        set;
    }

    public string exitAwardNum
    {
        get;
        set;
    }

    public string exitAwardInfo
    {
        get;
        set;
    }
}
