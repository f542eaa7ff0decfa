// Part of the stand-in for the native FFmpegInteropX component: the IAsyncOperation`1 and
// IAsyncAction (with IAsyncInfo) that its async methods return, completed by a Task.
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using WinRT;

namespace Stubs.FFmpegInteropX;

public sealed class AsyncStandIn : WinRTObject
{
    public static readonly Guid IID_IAsyncAction = new("5a648006-843a-4da9-865b-9d26e5dfad7b");
    public static readonly Guid IID_IAsyncInfo = new("00000036-0000-0000-c000-000000000046");
    /// <summary>
    /// These match Windows' AsyncStatus values, where Started is 0, Completed 1 and Error 3;
    /// Canceled (2) is never set here, unlike Windows' operations, which report Canceled after a
    /// successful Cancel.
    /// </summary>
    private const int Started = 0, Completed = 1, Error = 3;
    private const int E_ILLEGAL_METHOD_CALL = unchecked((int)0x8000000E), E_ILLEGAL_DELEGATE_ASSIGNMENT = unchecked((int)0x80000018);

    private static readonly ConcurrentDictionary<Guid, InterfaceTables> s_operationVtables = new();
    private static unsafe readonly InterfaceTables s_actionVtables = new(
        (IID_IAsyncAction, [(6, (nint)(delegate* unmanaged<nint, nint, int>)&put_Completed), (7, (nint)(delegate* unmanaged<nint, nint*, int>)&get_Completed), (8, (nint)(delegate* unmanaged<nint, int>)&GetActionResults)]),
        AsyncInfo);
    private static int s_lastId;

    private readonly object _lock = new();
    private readonly Guid _iid;
    private readonly Guid _resultIid;
    private readonly Task<WinRTObject> _work;
    private readonly uint _id = (uint)Interlocked.Increment(ref s_lastId);
    private nint _handler;
    private int _status;

    private AsyncStandIn(Guid iid, Guid resultIid, Func<Task<WinRTObject>> work)
    {
        _iid = iid;
        _resultIid = resultIid;
        _work = Task.Run(work);
        _work.ContinueWith(_ => Complete(), TaskScheduler.Default);
    }

    /// <summary>
    /// An IAsyncOperation<typeparamref name="TResult"/> whose result is the object that
    /// <paramref name="work"/> gives, handed out as <paramref name="resultIid"/>.
    /// </summary>
    internal static nint Operation<TResult>(Guid resultIid, Func<Task<WinRTObject>> work)
    {
        Guid iid = ABI.Windows.Foundation.IAsyncOperationMethods<TResult>.IID;
        return new AsyncStandIn(iid, resultIid, work).GetInterface(iid);
    }

    internal static nint Action(Func<Task> work)
        => new AsyncStandIn(IID_IAsyncAction, default, async () => { await work(); return null; }).GetInterface(IID_IAsyncAction);

    internal override string RuntimeClassName => _resultIid == default ? "Windows.Foundation.IAsyncAction" : "Windows.Foundation.IAsyncOperation`1";

    internal override unsafe InterfaceTables Vtables => _iid == IID_IAsyncAction ? s_actionVtables : s_operationVtables.GetOrAdd(_iid, static iid => new(
        (iid, [(6, (nint)(delegate* unmanaged<nint, nint, int>)&put_Completed), (7, (nint)(delegate* unmanaged<nint, nint*, int>)&get_Completed), (8, (nint)(delegate* unmanaged<nint, nint*, int>)&GetOperationResults)]),
        AsyncInfo));

    private static unsafe (Guid, (int, nint)[]) AsyncInfo => (IID_IAsyncInfo,
    [
        (6, (nint)(delegate* unmanaged<nint, uint*, int>)&get_Id),
        (7, (nint)(delegate* unmanaged<nint, int*, int>)&get_Status),
        (8, (nint)(delegate* unmanaged<nint, int*, int>)&get_ErrorCode),
        (9, (nint)(delegate* unmanaged<nint, int>)&Cancel),
        (10, (nint)(delegate* unmanaged<nint, int>)&Close),
    ]);

    private int ErrorCode => _work.Exception is { } e ? ExceptionHelpers.GetHRForException(e.InnerException ?? e) : 0;

    private void Complete()
    {
        nint handler;
        lock (_lock)
        {
            _status = _work.IsCompletedSuccessfully ? Completed : Error;
            handler = _handler;
        }
        if (handler != 0)
            InvokeHandler(handler);
    }

    // A completed handler's Invoke (slot 3) takes the operation and its status.
    private unsafe void InvokeHandler(nint handler)
    {
        nint self = GetInterface(_iid);
        ((delegate* unmanaged[Stdcall]<nint, nint, int, int>)(*(nint**)handler)[3])(handler, self, _status);
        Marshal.Release(self);
    }

    [UnmanagedCallersOnly]
    private static unsafe int put_Completed(nint thisPtr, nint handler) => Invoke(thisPtr, (AsyncStandIn o) =>
    {
        bool done;
        lock (o._lock)
        {
            if (o._handler != 0)
                Marshal.ThrowExceptionForHR(E_ILLEGAL_DELEGATE_ASSIGNMENT);
            Marshal.AddRef(handler);
            o._handler = handler;
            done = o._status != Started;
        }
        if (done)
            o.InvokeHandler(handler);
    });

    [UnmanagedCallersOnly]
    private static unsafe int get_Completed(nint thisPtr, nint* handler) => Invoke(thisPtr, (AsyncStandIn o) =>
    {
        if (o._handler != 0)
            Marshal.AddRef(o._handler);
        *handler = o._handler;
    });

    [UnmanagedCallersOnly]
    private static unsafe int GetOperationResults(nint thisPtr, nint* result) => Invoke(thisPtr, (AsyncStandIn o) =>
    {
        o.ThrowUnlessCompleted();
        *result = o._work.Result?.GetInterface(o._resultIid) ?? 0;
    });

    [UnmanagedCallersOnly]
    private static unsafe int GetActionResults(nint thisPtr) => Invoke(thisPtr, (AsyncStandIn o) => o.ThrowUnlessCompleted());

    private void ThrowUnlessCompleted()
    {
        if (_status == Started)
            Marshal.ThrowExceptionForHR(E_ILLEGAL_METHOD_CALL);
        Marshal.ThrowExceptionForHR(ErrorCode);
    }

    [UnmanagedCallersOnly]
    private static unsafe int get_Id(nint thisPtr, uint* id) => Invoke(thisPtr, (AsyncStandIn o) => *id = o._id);

    [UnmanagedCallersOnly]
    private static unsafe int get_Status(nint thisPtr, int* status) => Invoke(thisPtr, (AsyncStandIn o) => *status = o._status);

    [UnmanagedCallersOnly]
    private static unsafe int get_ErrorCode(nint thisPtr, int* errorCode) => Invoke(thisPtr, (AsyncStandIn o) => *errorCode = o.ErrorCode);

    // The work is not cancellable; Cancel is accepted and the operation runs to its end.
    [UnmanagedCallersOnly]
    private static int Cancel(nint thisPtr) => 0;

    [UnmanagedCallersOnly]
    private static unsafe int Close(nint thisPtr) => Invoke(thisPtr, (AsyncStandIn o) =>
    {
        lock (o._lock)
        {
            if (o._handler != 0)
                Marshal.Release(o._handler);
            o._handler = 0;
        }
    });
}
