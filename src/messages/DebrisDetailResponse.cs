namespace com.think.messages
{
    /// <summary>What a bag entry is: Type 1 is a fragment; Recover is its price.</summary>
    public class DebrisDetailResponse
    {
        public string Debris_name { get; set; }
        public int Icon_id { get; set; }
        public int Type { get; set; }
        public string Description { get; set; }
        public int Recover { get; set; }
    }
}
