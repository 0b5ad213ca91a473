/*
 * A data holder with no logic: one list of bag entries.
 */
using System.Collections.Generic;

namespace com.think.messages
{
    /// <summary>The player's material bag.</summary>
    public class PlayerDebrisBagResponse
    {
        public List<DebrisBagResponse> PlayerDebrisBag { get; set; }
    }
}
