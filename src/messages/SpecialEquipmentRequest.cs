namespace com.think.messages
{
    /// <summary>Bag request: type 3 loads the bag, 4 and 5 act on one entry.</summary>
    public class SpecialEquipmentRequest
    {
        public int Type { get; set; }
        public int Equipment_id { get; set; }
        public int Debris_id { get; set; }
    }
}
