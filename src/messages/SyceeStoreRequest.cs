namespace com.think.messages
{
    /// <summary>Silver-ingot shop request: type 0 loads the stock, 1 refreshes it, 2 buys the slot at Pos.</summary>
    public class SyceeStoreRequest
    {
        public int Type { get; set; }
        public int Pos { get; set; }
    }
}
