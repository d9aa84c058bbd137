using System;
using System.Threading;

namespace FensaLio.Common.IsoMatchSimulator
{
    /// <summary>
    /// A periodic timer: Elapsed is raised every Interval milliseconds on a pool thread, one tick at a
    /// time, from Start until Stop.
    /// </summary>
    public class MultimediaTimer : IDisposable
    {
        private readonly object _lock = new object();
        private readonly object _tickLock = new object();
        private Timer _timer;

        public int Interval { get; set; } = 10;

        public event EventHandler Elapsed;

        public void Start()
        {
            lock (_lock)
            {
                if (_timer == null)
                    _timer = new Timer(Tick, null, Interval, Interval);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Tick(object state)
        {
            if (!Monitor.TryEnter(_tickLock))
                return;     // the previous tick still runs
            try
            {
                Elapsed?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                Monitor.Exit(_tickLock);
            }
        }
    }
}
