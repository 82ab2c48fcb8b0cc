using System;
using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable]
    public class ErrorMessages
    {
        public ErrorMessages()
        {
            this.Error = new List<ErrMsg>();
        }

        public List<ErrMsg> Error { get; set; }
        public bool Valid { get; set; }

        [Serializable]
        public class ErrMsg
        {
            public int InvalidFieldId { get; set; }
            public string Message { get; set; }
        }
    }
}
