namespace com.think.messages
{
    /// <summary>Quiz request: type 1 answers a question.</summary>
    public class QuestionRequest
    {
        public int Type { get; set; }
        public int Question_id { get; set; }
        public int Answer_id { get; set; }
    }
}
