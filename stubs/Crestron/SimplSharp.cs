// Stand-in for Crestron's SIMPL# runtime: the threading types that BrataLor.cs names, over .NET's own.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection { }

    public class CEvent
    {
        readonly EventWaitHandle handle = new(false, EventResetMode.AutoReset);

        public void Close() => handle.Close();

        public bool Reset() => handle.Reset();

        public bool Set() => handle.Set();

        public bool Wait(int timeOutInMs) => handle.WaitOne(timeOutInMs);
    }

    public class CMutex
    {
        readonly Mutex mutex = new();

        public void Close() => mutex.Close();

        public void ReleaseMutex() => mutex.ReleaseMutex();

        public bool WaitForMutex() => mutex.WaitOne();
    }
}
