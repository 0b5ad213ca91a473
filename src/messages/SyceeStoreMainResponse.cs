/*
 * A data holder with no logic, wrapping the list of shop slots.
 */
using System.Collections.Generic;

namespace com.think.messages
{
    /// <summary>The silver-ingot shop's stock.</summary>
    public class SyceeStoreMainResponse
    {
        public List<SyceeStoreResponse> SyceeStoreList { get; set; }
    }
}
