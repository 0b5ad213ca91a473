namespace com.think.messages
{
    /// <summary>A reward: Type 0 names its own resource and icon; other types index Param.SOURCE_NAME and SOURCE_ICON from 1.</summary>
    public class ResourceResponse
    {
        public int Type { get; set; }
        public int Icon { get; set; }
        public string Resource { get; set; }
        public int Num { get; set; }
    }
}
