/*
 * Lists the outcome categories for device calls; with no explicit values, members number from zero
 * in declaration order, so reordering them changes their numbers.
 */
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    public enum ResultType
    {
        Success,
        SuccessWithErrors,
        CannotReach,
        CopierError,
        UnexpectedError,
        NoApplication,
    }
}
