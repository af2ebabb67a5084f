/*
 * Runs a callback once, after a delay, through the Xamarin.Forms timer. GetInstance builds the
 * single static instance on its first call, and later calls return it and ignore their own
 * arguments. Start captures the current static cancellation source. Stop cancels that source and
 * installs a new one, so ticks started before a Stop are dropped and later starts run normally.
 */
using System;
using System.Threading;
using Xamarin.Forms;

namespace Syrovex.Services
{
    public class Timer
    {
        private readonly TimeSpan _timeSpan;
        private readonly Action _callback;
        private static Timer timer;

        private static CancellationTokenSource _cancellationTokenSource;

        public static Timer GetInstance(TimeSpan timeSpan, Action callback)
        {
            if (timer == null)
            {
                return timer = new Timer(timeSpan,callback);
            }
            else
            {
                return timer;
            }
        }

        private Timer(TimeSpan timeSpan, Action callback)
        {
            _timeSpan = timeSpan;
            _callback = callback;
             _cancellationTokenSource = new CancellationTokenSource();
        }

        public void Start()
        {
            var cts = _cancellationTokenSource;
            Device.StartTimer(_timeSpan, () =>
            {
                if (cts.IsCancellationRequested)
                    return false;
                _callback.Invoke();
                // Returning false ends the Forms timer after one tick, so each Start gives at most
                // one callback.
                return false;
            });
        }

        public void Stop()
        {
            Interlocked.Exchange(ref _cancellationTokenSource, new CancellationTokenSource()).Cancel();
        }
    }
}
