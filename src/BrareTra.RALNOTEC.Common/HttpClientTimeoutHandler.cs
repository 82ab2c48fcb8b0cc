/*
 * Turns an expired per-request timeout into a TimeoutException, while a cancellation that the
 * caller asked for passes through unchanged. SendAsync links the caller's token to a timer whose
 * length is read from the request's properties. It then forwards the request down the handler
 * chain with the linked token. When a TaskCanceledException comes back, the caller's token tells
 * whether the cancellation came from the caller or from the timer.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;


namespace BrareTra.RALNOTEC.Common
{
    class HttpClientTimeoutHandler : DelegatingHandler
    {
        /// <summary>
        /// The request must carry a TimeSpan under this key, or reading it throws.
        /// </summary>
        private const string timeoutPropertyKey = "System.Net.Http.RequestTimeout";

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The linked source is disposed when the send completes or fails, which also stops its
            // pending timer.
            using (var timeoutCancellationTokenSource = CreateLinkedCancellationTokenSource(request, cancellationToken))
            {
                try
                {
                    return await base.SendAsync(request, timeoutCancellationTokenSource.Token).ConfigureAwait(false);
                }
                catch (TaskCanceledException timeEx)
                {
                    // If the caller's token did not trigger the cancellation, we must have timed out
                    if (!cancellationToken.IsCancellationRequested)
                        throw new TimeoutException($"The request took too long to return (> {request.Properties[timeoutPropertyKey]})", timeEx);

                    // Otherwise the operation was cancelled and we should re-throw the original exception
                    throw;
                }
            }
        }

        private CancellationTokenSource CreateLinkedCancellationTokenSource(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var timeSpan = (TimeSpan)request.Properties[timeoutPropertyKey];
            // TimeSpan.MaxValue means no timeout, and it is also beyond the range CancelAfter
            // accepts, so it must return before reaching that call.
            if (timeSpan == TimeSpan.MaxValue)
                return CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);           // No timeout

            var timeoutCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            timeoutCancellationTokenSource.CancelAfter(timeSpan);
            return timeoutCancellationTokenSource;
        }
    }

}
