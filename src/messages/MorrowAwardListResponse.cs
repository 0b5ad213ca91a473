using System.Collections.Generic;

namespace com.think.messages
{
    /// <summary>Tomorrow's rewards for the exit dialog, and how many picks the server asks for.</summary>
    public class MorrowAwardListResponse
    {
        private List<MorrowAwardResponse> _resourceList;

        public List<MorrowAwardResponse> ResourceList
        {
            get { return _resourceList; }
            set
            {
                __isset.resourceList = true;
                _resourceList = value;
            }
        }

        public int CheckedNum { get; set; }

        public Isset __isset;

        public struct Isset
        {
            public bool resourceList;
        }
    }
}
