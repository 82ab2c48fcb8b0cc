/*
 * Lists where results go: nowhere, a file or email; Disabled is 0, so an unset value reads as
 * Disabled.
 */
namespace BrareTra.RALNOTEC.Models.Enums
{
    public enum PAImportExportResultsDestination
    {
        Disabled,
        File,
        Email
    }
}
