using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>A prompt asking for a comment on the job</summary>
    [Serializable]
    public class EmbeddedPromptComment : EmbeddedPrompt
    {
        #region Properties

        /// <summary>Gets the kind of prompt</summary>
        public override EmbeddedPromptType Type
        {
            get { return EmbeddedPromptType.Comment; }
        }

        #endregion
    }
}
