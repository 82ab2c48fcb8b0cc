namespace BrareTra.RALNOTEC.Embedded
{
  using System;

  using BrareTra.RALNOTEC.Models;

  /// <summary>
  /// Settings of the prompts shown at the copier.
  /// </summary>
  [Serializable]
  public class PromptSettings : IModelValidate
  {
    /// <summary>
    /// Validates the class instance.
    /// </summary>
    /// <returns>A ValidateResult object.</returns>
    public ValidateResult Validate()
    {
      return ModelValidator.Validate(this);
    }
  }
}
