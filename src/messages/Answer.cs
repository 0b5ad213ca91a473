namespace com.think.messages
{
    /// <summary>One answer to a quiz question.</summary>
    public class Answer
    {
        public int Answer_id { get; set; }
        public string Answer_content { get; set; }
        public int Answer_icon { get; set; }
    }
}
