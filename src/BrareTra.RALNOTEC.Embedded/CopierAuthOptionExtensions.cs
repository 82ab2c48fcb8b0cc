namespace BrareTra.RALNOTEC.Embedded
{
  using System;

  using BrareTra.RALNOTEC.Models;

  /// <summary>
  /// Extension methods of <see cref="CopierAuthOption"/>.
  /// </summary>
  public static class CopierAuthOptionExtensions
  {
    /// <summary>
    /// Validates that the authentication option is a known option.
    /// </summary>
    /// <param name="authOption">The option to validate.</param>
    /// <returns>A failed result when the option is unknown.</returns>
    public static ValidateResult Validate(this CopierAuthOption authOption)
    {
      if (!Enum.IsDefined(typeof(CopierAuthOption), authOption))
      {
        return new ValidateResult("AuthOption", false, "The authentication option is not valid.");
      }

      return new ValidateResult();
    }
  }
}
