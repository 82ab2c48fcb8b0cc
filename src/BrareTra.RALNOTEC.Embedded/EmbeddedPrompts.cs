using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.Embedded
{
    public class EmbeddedPrompts : List<EmbeddedPrompt>
    {
        #region Fields

        protected int _promptIndex;

        #endregion

        #region Public Methods

        /// <summary>Sets prompt index back to 0</summary>
        public void Reset()
        {
            _promptIndex = 0;
        }

        /// <summary>Gets if the prompts have been answered</summary>
        public bool PromptsAnswered
        {
            get { return !this.Where(p => p.Required && string.IsNullOrEmpty(p.Value)).Any(); }
        }

        public bool HavePrompts
        {
            get { return this.Count > 0; }
        }

        /// <summary>Tries to match the last used prompt values to fill in some or all values of prompts</summary>
        /// <returns>Result holding the current prompt if the prompts are fully resolved, otherwise null.</returns>
        public EmbeddedPromptResult ApplyLastUsedValues(List<CustomFieldValue> lastUsedList)
        {
            if (lastUsedList.Count == 0)
                return null;

            bool fullyResolved = true;
            foreach(var prompt in this)
            {
                // skip non field prompt types
                if(prompt.Type != EmbeddedPromptType.CustomField)
                    continue;

                var fieldPrompt = prompt as EmbeddedPromptCustomField;

                if(string.IsNullOrEmpty(fieldPrompt.CustomField.DefaultValue))
                {
                    // null or empty value indicates this field was not associated directly to a single device, the last used data may not be right for this job.
                    fullyResolved = false;
                    continue;
                }

                var lastUsed = lastUsedList.FirstOrDefault(v => v.FieldId == fieldPrompt.CustomFieldId);

                // no last used value, cannot backfil this prompt
                if (lastUsed == null)
                {
                    fullyResolved = false;
                    continue;
                }

                prompt.Value = lastUsed.Value;
            }

            if(this.HavePrompts && fullyResolved)
            {
                return new EmbeddedPromptResult
                {
                    NextPrompt = this.CurrentPrompt,
                    PromptUpdated = true
                };
            }

            return null;
        }

        /// <summary>Returns next prompt, advancing the prompt index if the current prompt has been answered. This may return the current prompt if unanswered.</summary>
        /// <param name="skipToSummary">If the Summary prompt should be returned as the next prompt if it is in the list.</param>
        public EmbeddedPromptResult MoveNext(bool skipToSummary = false)
        {
            // there is no current prompt and the index is not 0 so the prompst must be exhausted
            if (CurrentPrompt == null && _promptIndex > 0)
            {
                return new EmbeddedPromptResult()
                {
                    NextPrompt = null
                };
            }

            var prompts = this.Where(p => p.Enabled);

            // if skipping to summary and we have a summary, increment until the next prompt is the summary or there are no other prompts
            if(skipToSummary && FindSummaryPrompt() != null)
            {
                while(PromptIndex < (prompts.Count() - 1) && CurrentPrompt.Type != EmbeddedPromptType.Summary)
                {
                    ++PromptIndex;
                }
            }
            else
            {
                // increment the prompt index if the current prompt is not required or
                // if it is required and its value is not empty (it has been answered)
                if (CurrentPrompt != null && (CurrentPrompt.Required == false || !String.IsNullOrEmpty(CurrentPrompt.Value)))
                {
                    ++PromptIndex;
                }
            }

            // if the index is now at the end of all prompts, return all prompts have been answered
            if(PromptIndex >= prompts.Count())
            {
                return new EmbeddedPromptResult()
                {
                    NextPrompt = null
                };
            }

            // return the new current prompt
            return new EmbeddedPromptResult()
            {
                NextPrompt = CurrentPrompt
            };
        }

        /// <summary>Returns the previous prompt, or only the current prompt if there is no previous prompt.</summary>
        public EmbeddedPromptResult MovePrevious()
        {
            // there is no current prompt and the index is not 0 so the prompst must be exhausted, move back one from count end
            if (CurrentPrompt == null && _promptIndex > 0)
            {
                _promptIndex = Math.Max(0, this.Count(p => p.Enabled) - 1);
                
                // if there is no current prompt or still no current prompt then there are no enabled prompts, this should not happen
                if (this.CurrentPrompt == null)
                {
                    return new EmbeddedPromptResult()
                    {
                        NextPrompt = null
                    };
                }
                
                // there is a current prompt return it
                return new EmbeddedPromptResult()
                {
                    NextPrompt = CurrentPrompt
                };
            }

            // cannot go lower than 0, return the current prompt
            if(PromptIndex == 0)
            {
                return new EmbeddedPromptResult()
                {
                    NextPrompt = CurrentPrompt
                };
            }

            // decrement index
            --PromptIndex;

            return new EmbeddedPromptResult()
            {
                NextPrompt = CurrentPrompt
            };
        }

        /// <summary>Find custom field prompt if it exists where a custom field id matches the given field id.</summary>
        /// <param name="fieldId">Custom field ID</param>
        /// <param name="moveTo">If the position should move to the found prompt. Defaults to false.</param>
        /// <returns>Prompt that has a custom field with a custom field ID matching the given field ID. Null if prompt was not found.</returns>
        public EmbeddedPromptCustomField FindFieldPrompt(int fieldId, bool moveTo = false)
        {
            // iterate all Prompts until one is found that matches the given id
            for (int i = 0; i < this.Count; ++i)
            {
                var prompt = this[i];

                if (prompt.Type == EmbeddedPromptType.CustomField)
                {
                    var fieldPrompt = prompt as EmbeddedPromptCustomField;

                    if(fieldPrompt.CustomFieldId == fieldId)
                    {
                        if (moveTo)
                            _promptIndex = this.Take(i).Count(p => p.Enabled);
                        return fieldPrompt;
                    }
                }
            }

            return null;
        }

        /// <summary>Find comment prompt if it exists.</summary>
        /// <param name="moveTo">If the position should move to the found prompt. Defaults to false.</param>
        /// <returns>Comment prompt if it exists in the Prompts list. Null if not.</returns>
        public EmbeddedPromptComment FindCommentPrompt(bool moveTo = false)
        {
            for (int i = 0; i < this.Count; ++i)
            {
                var prompt = this[i];

                if (prompt.Type == EmbeddedPromptType.Comment)
                {
                    var commentPrompt = prompt as EmbeddedPromptComment;
                    if(moveTo)
                        _promptIndex = this.Take(i).Count(p => p.Enabled);
                    return commentPrompt;
                }
            }

            return null;
        }

        /// <summary>Find summary prompt if it exists</summary>
        /// <param name="moveTo">If the position should move to the found prompt. Defaults to false.</param>
        /// <returns>Prompt if it exists in the Prompts list. Null if not.</returns>
        public EmbeddedPromptSummary FindSummaryPrompt(bool moveTo = false)
        {
            for (int i = 0; i < this.Count; ++i)
            {
                var prompt = this[i];

                if (prompt.Type == EmbeddedPromptType.Summary)
                {
                    var summaryPrompt = prompt as EmbeddedPromptSummary;
                    if (moveTo)
                        _promptIndex = this.Take(i).Count(p => p.Enabled);
                    return summaryPrompt;
                }
            }

            return null;
        }

        #endregion

        #region Properties

        /// <summary>Gets the current active prompt</summary>
        public EmbeddedPrompt CurrentPrompt
        {
            get
            {
                var prompt = this.Where(p => p.Enabled).Skip(_promptIndex).FirstOrDefault();
                return prompt;
            }
        }

        /// <summary>Position in iteration of prompts returned by CurrentPrompt</summary>
        public int PromptIndex
        {
          get { return _promptIndex; }
          set { _promptIndex = value; }
        }

        /// <summary>Gets the custom field prompts</summary>
        public List<EmbeddedPromptCustomField> CustomFields
        {
            get { return this.OfType<EmbeddedPromptCustomField>().ToList(); }
        }

        /// <summary>Gets or sets if the last used custom field values are applied to the prompts</summary>
        public bool UseLastUsedCodes { get; set; }

        #endregion
    }
}
