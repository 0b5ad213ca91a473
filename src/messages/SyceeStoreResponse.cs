/*
 * A plain data holder with nine auto-properties and no logic; any checks on Pos, prices or amounts
 * fall to the code that reads them.
 */
namespace com.think.messages
{
    /// <summary>One shop slot, placed by its 1-based Pos.</summary>
    public class SyceeStoreResponse
    {
        public int Pos { get; set; }
        public int Kind { get; set; }
        public int Icon { get; set; }
        public int Icon2 { get; set; }
        public string Name { get; set; }
        public int TotalPrice { get; set; }
        public int Amount { get; set; }
        public int Discount { get; set; }
        public int Exchange { get; set; }
    }
}
