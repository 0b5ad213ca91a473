namespace com.think.messages
{
    /// <summary>One of tomorrow's rewards offered in the exit dialog.</summary>
    public class MorrowAwardResponse
    {
        public ResourceResponse Resource { get; set; }
        public int Award_id { get; set; }
        public bool IsChecked { get; set; }
    }
}
