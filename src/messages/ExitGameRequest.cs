using System.Collections.Generic;

namespace com.think.messages
{
    /// <summary>Sent on exit with the rewards picked for tomorrow.</summary>
    public class ExitGameRequest
    {
        public List<int> AwardIds { get; set; }
    }
}
