using System;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>A prompt showing the summary of the answers</summary>
    [Serializable]
    public class EmbeddedPromptSummary : EmbeddedPrompt
    {
        #region Properties

        /// <summary>Gets the kind of prompt</summary>
        public override EmbeddedPromptType Type
        {
            get { return EmbeddedPromptType.Summary; }
        }

        #endregion
    }
}
