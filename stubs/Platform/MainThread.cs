// Stand-in for the Xamarin.Forms platform: the UI thread of a device. Posted work and await
// continuations queue up and run on the thread that called Run, one after another.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Xamarin.Forms.Platform.StandIn
{
    public class MainThread : SynchronizationContext
    {
        readonly BlockingCollection<Action> _posts = new BlockingCollection<Action>();
        // Async void handlers that have started and not yet finished.
        int _operations;

        public override void Post(SendOrPostCallback d, object state)
        {
            _posts.Add(() => d(state));
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref _operations);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _operations);
            // Wakes Run, in case it is waiting for the next post.
            Post(_ => { }, null);
        }

        /// <summary>
        /// Runs action on the calling thread as the UI thread, then keeps running what is posted
        /// until the queue is empty and every async void handler has finished.
        /// </summary>
        public void Run(Action action)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                action();
                while (_posts.Count > 0 || Volatile.Read(ref _operations) > 0)
                {
                    if (!_posts.TryTake(out var post, TimeSpan.FromSeconds(30)))
                        throw new TimeoutException("An async handler did not finish within 30 seconds.");
                    post();
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }
    }
}
