namespace com.think.messages
{
    /// <summary>One bag entry and how many the player holds.</summary>
    public class DebrisBagResponse
    {
        public int Debris_id { get; set; }
        public int Amount { get; set; }
        public DebrisDetailResponse DebrisDetail { get; set; }
    }
}
