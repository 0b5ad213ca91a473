// Stand-in for the game's server: keeps each request that reaches it, in order, so a run can read them back.
using System.Collections.Generic;

public static class GameServer
{
    public static readonly List<object> received = new List<object>();

    public static void Send(object request)
    {
        received.Add(request);
    }
}
