/*
 * Declares three contracts: a balance check over JobCalculations, model validation returning a
 * ValidateResult, and a provider of email server settings, an email logo and the system culture.
 */
using System.Globalization;


namespace BrareTra.RALNOTEC.Models
{
    #region interfaces

    public interface IBalanceChecker
    {
        bool BalanceExceeded(JobCalculations jobCalcs);
    }

    public interface IModelValidate
    {
        ValidateResult Validate();
    }

    public interface INotificationSettingsProvider
    {
        EmailServerSettings GetEmailSettings();
        EmailLogo GetEmailLogo();
        CultureInfo GetSystemCulture();
    }

    #endregion
}
