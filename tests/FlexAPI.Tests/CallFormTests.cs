/*
 * Calls the Flex proxies against the shared test server in both call styles. The Begin/End helper
 * wraps the callback in a TaskCompletionSource so the test can await it, and it hands IsAborted to
 * the caller before completing. The await test runs the same event query with a cancelled token, a
 * live token and an unknown operator.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;
using Xunit;

namespace FlexAPI.Tests
{
    /// <summary>
    /// The two call forms of the proxies: Begin/End with a callback checking IsAborted, and await with a CancellationToken.
    /// </summary>
    [Collection("FlexServer")]
    public class CallFormTests
    {
        readonly FlexServerFixture _fixture;

        public CallFormTests(FlexServerFixture fixture)
        {
            _fixture = fixture;
        }

        Task<DNASiteDriver[]> BeginEndFindSiteDrivers(CancellationToken cancellationToken, Action<bool> aborted)
        {
            var service = new FlexV1_Hardware { Url = _fixture.Url };
            var tcs = new TaskCompletionSource<DNASiteDriver[]>();
            // The callback always completes the task. It gives null when aborted and the End
            // result otherwise, and an exception from End goes through SetException so the await
            // rethrows it.
            service.BeginFindSiteDrivers(_fixture.Key.ToString(), lAsyncResult =>
            {
                try
                {
                    aborted(((XmlRpcAsyncResult)lAsyncResult).IsAborted);
                    // EndFindSiteDrivers is skipped when the call was aborted, and the task then
                    // yields null.
                    tcs.SetResult(((XmlRpcAsyncResult)lAsyncResult).IsAborted ? null : service.EndFindSiteDrivers(lAsyncResult));
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            }, null, cancellationToken);
            return tcs.Task;
        }

        [Fact]
        public async Task BeginEnd_CompletesThroughTheCallback_OrReportsIsAbortedWhenCancelled()
        {
            bool? aborted = null;
            var sites = await BeginEndFindSiteDrivers(CancellationToken.None, a => aborted = a);
            Assert.False(aborted);
            // The fixture's server has exactly one site driver, numbered 1.
            Assert.Equal(1, Assert.Single(sites).Site);

            var cancelled = new CancellationTokenSource();
            // The token is cancelled before the call starts, so the callback must see IsAborted
            // true and complete with null.
            cancelled.Cancel();
            Assert.Null(await BeginEndFindSiteDrivers(cancelled.Token, a => aborted = a));
            Assert.True(aborted);
        }

        [Fact]
        public async Task Await_WithACancelledToken_IsCanceled_AndAFaultIsThrown()
        {
            var service = new FlexV1_Events { Url = _fixture.Url };
            var cancelled = new CancellationTokenSource();
            cancelled.Cancel();

            await Assert.ThrowsAsync<TaskCanceledException>(() => service.Get(_fixture.Key, -1, -1, 5, new DNAEventFilter[0], null, cancelled.Token));
            Assert.NotEmpty(await service.Get(_fixture.Key, -1, -1, 5, new DNAEventFilter[0], null, new CancellationTokenSource().Token));
            // An unknown operator name is rejected by the server, and the awaited task throws the
            // XML-RPC fault.
            await Assert.ThrowsAsync<XmlRpcFaultException>(() => service.Get(new APIKey { Operator = "nobody" }, -1, -1, 5, new DNAEventFilter[0]));
        }
    }
}
