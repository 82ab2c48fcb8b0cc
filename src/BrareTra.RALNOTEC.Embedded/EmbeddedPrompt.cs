using System;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>A prompt shown to the user at the device before a job starts</summary>
    [Serializable]
    [SoapInclude(typeof(EmbeddedPromptCustomField))]
    [SoapInclude(typeof(EmbeddedPromptComment))]
    [SoapInclude(typeof(EmbeddedPromptSummary))]
    public abstract class EmbeddedPrompt
    {
        #region Properties

        /// <summary>Gets the kind of prompt</summary>
        public abstract EmbeddedPromptType Type { get; }

        /// <summary>Gets or sets if the prompt must be answered</summary>
        public bool Required { get; set; }

        /// <summary>Gets or sets if the prompt is shown</summary>
        public bool Enabled { get; set; } = true;

        /// <summary>Gets or sets the answer given to the prompt</summary>
        public string Value { get; set; }

        #endregion
    }
}
