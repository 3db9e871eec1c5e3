// Stand-in for the COM server object behind WelraVan's xnTimerClass: it raises OnTimer to
// the advised sinks every Interval milliseconds while Enabled.
namespace ComServer
{
    using System.Runtime.InteropServices;
    using System.Threading;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TimerServer : EventSource<__xnTimer>, _xnTimer
    {
        private readonly Timer timer;
        private int interval;
        private bool enabled;

        public TimerServer()
        {
            timer = new Timer(_ => Raise(sink => sink.OnTimer()));
        }

        public int Interval
        {
            get => interval;
            set { interval = value; Restart(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; Restart(); }
        }

        private void Restart()
        {
            int period = enabled && interval > 0 ? interval : Timeout.Infinite;
            timer.Change(period, period);
        }
    }
}
