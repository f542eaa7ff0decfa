/*
 * Exposes managed implementations of DXGI factory, Media Foundation activation and attribute, and
 * shell link interfaces to native callers through DispatchComWrappers. It then calls them back
 * through wrappers made by the Wrap helper imported from NativeObjectTests, so each call makes a
 * full native round trip. Each managed class carries a Throw flag. The first three tests leave it
 * off and check that arguments, out values and returned HRESULTs pass through unchanged. The last
 * turns it on and checks how thrown exceptions reach the caller: as a failing HResult, a default
 * value or a rethrown exception.
 */
using System;
using Prinonix.Win32.Native;
using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Interfaces;
using Prinonix.Win32.Native.Interfaces.DXGI;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;
using Prinonix.Win32.Native.Structs.DXGI;
using Prinonix.Win32.ShellLinkCOM;
using static Prinonix.Interfaces.Tests.NativeObjectTests;

namespace Prinonix.Interfaces.Tests;

/// <summary>
/// Jobs 9 to 11: managed objects handed to native callers through DispatchComWrappers, called
/// through the generated wrapper over the pointer it gives.
/// </summary>
public unsafe class ManagedObjectTests
{
    /// <summary>
    /// One DispatchComWrappers instance is shared by all tests and by Activate.ActivateObject, so
    /// the managed side of every round trip is exposed through the same wrappers.
    /// </summary>
    private static readonly DispatchComWrappers Dispatch = new();

    private static void Fail() => throw new InvalidOperationException();

    /// <summary>
    /// Only IsCurrent, GetCreationFlags, EnumWarpAdapter and CheckFeatureSupport do work; the rest
    /// throw NotImplementedException and none of them is called by these tests.
    /// </summary>
    private sealed class Factory : IDXGIFactory5
    {
        /// <summary>
        /// When set, GetCreationFlags and CheckFeatureSupport throw instead of answering, so the
        /// last test can see how each kind of entry point reports an exception.
        /// </summary>
        public bool Throw;
        public HResult SetPrivateData(in Guid Name, uint DataSize, nint pData) => throw new NotImplementedException();
        public HResult SetPrivateDataInterface(in Guid Name, nint pUnknown) => throw new NotImplementedException();
        public HResult GetPrivateData(in Guid Name, ref uint pDataSize, nint pData) => throw new NotImplementedException();
        public HResult GetParent(in Guid riid, out nint ppParent) => throw new NotImplementedException();
        public void EnumAdapters(uint Adapter, out IDXGIAdapter ppAdapter) => throw new NotImplementedException();
        public void MakeWindowAssociation(nint WindowHandle, DXGI_MWA_FLAGS Flags) => throw new NotImplementedException();
        public void GetWindowAssociation(out nint pWindowHandle) => throw new NotImplementedException();
        public HResult CreateSwapChain(nint pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, out IDXGISwapChain ppSwapChain) => throw new NotImplementedException();
        public void CreateSoftwareAdapter(nint Module, out IDXGIAdapter ppAdapter) => throw new NotImplementedException();
        public HResult EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter) => throw new NotImplementedException();
        public bool IsCurrent() => true;
        public bool IsWindowedStereoEnabled() => throw new NotImplementedException();
        public void CreateSwapChainForHwnd(void* pDevice, void* hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new NotImplementedException();
        public void CreateSwapChainForCoreWindow(void* pDevice, void* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new NotImplementedException();
        public void GetSharedResourceAdapterLuid(void* hResource, LUID* pLuid) => throw new NotImplementedException();
        public void RegisterStereoStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new NotImplementedException();
        public void RegisterStereoStatusEvent(nint hEvent, out uint pdwCookie) => throw new NotImplementedException();
        public void UnregisterStereoStatus(uint dwCookie) => throw new NotImplementedException();
        public void RegisterOcclusionStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new NotImplementedException();
        public void RegisterOcclusionStatusEvent(nint hEvent, out uint pdwCookie) => throw new NotImplementedException();
        public void UnregisterOcclusionStatus(uint dwCookie) => throw new NotImplementedException();
        public void CreateSwapChainForComposition(nint pDevice, in DXGI_SWAP_CHAIN_DESC1 pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new NotImplementedException();
        public DXGI_CREATE_FACTORY_FLAGS GetCreationFlags() => Throw ? throw new InvalidOperationException() : DXGI_CREATE_FACTORY_FLAGS.DXGI_CREATE_FACTORY_DEBUG;
        public void EnumAdapterByLuid(LUID AdapterLuid, Guid* riid, out nint ppvAdapter) => throw new NotImplementedException();
        /// <summary>
        /// Writes the hash of the GUID read through the caller's pointer, so the test can tell that
        /// the pointer reached the managed side still pointing at the same GUID.
        /// </summary>
        public void EnumWarpAdapter(Guid* riid, out nint ppvAdapter) => ppvAdapter = riid->GetHashCode();

        /// <summary>
        /// Writes one int into the caller's buffer: 1 for the allow-tearing feature and 0 for any
        /// other, so the buffer must hold at least four bytes.
        /// </summary>
        public void CheckFeatureSupport(DXGI_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize)
        {
            if (Throw) throw new NotSupportedException();
            *(int*)pFeatureSupportData = Feature == DXGI_FEATURE.DXGI_FEATURE_PRESENT_ALLOW_TEARING ? 1 : 0;
        }
    }

    /// <summary>
    /// Attribute store whose only working getter is GetUINT32, which returns 42 for any key.
    /// Parameterless members return default without touching anything, and GetUINT64 throws so the
    /// last test can see how that exception comes back.
    /// </summary>
    private class Attributes : IMFAttributes
    {
        public HResult GetItem() => default;
        public HResult GetItemType() => default;
        public HResult CompareItem() => default;
        public HResult Compare() => default;
        public HResult GetUINT32(in Guid guidKey, out uint punValue) { punValue = 42; return HResult.Ok; }
        public HResult GetUINT64(in Guid guidKey, out ulong punValue) => throw new NotImplementedException();
        public HResult GetDouble() => default;
        public HResult GetGUID(in Guid guidKey, out Guid pGuidValue) => throw new NotImplementedException();
        public HResult GetStringLength() => default;
        public HResult GetString() => default;
        public HResult GetAllocatedString(in Guid guidKey, out string? ppwszValue, out uint pcchLength) => throw new NotImplementedException();
        public HResult GetBlobSize() => default;
        public HResult GetBlob() => default;
        public HResult GetAllocatedBlob() => default;
        public HResult GetUnknown() => default;
        public HResult SetItem() => default;
        public HResult DeleteItem() => default;
        public HResult DeleteAllItems() => default;
        public HResult SetUINT32(in Guid guid, uint unValue) => throw new NotImplementedException();
        public HResult SetUINT64() => default;
        public HResult SetDouble() => default;
        public HResult SetGUID(in Guid guidKey, in Guid guidValue) => throw new NotImplementedException();
        public HResult SetString() => default;
        public HResult SetBlob() => default;
        public HResult SetUnknown() => default;
        public HResult LockStore() => default;
        public HResult UnlockStore() => default;
        public HResult GetCount() => default;
        public HResult GetItemByIndex() => default;
        public HResult CopyAllItems() => default;
    }

    /// <summary>
    /// Adds IMFActivate to the attribute store above; ShutdownObject and DetachObject return
    /// whichever HResult the test sets, or throw when Throw is set.
    /// </summary>
    private sealed class Activate : Attributes, IMFActivate
    {
        public HResult ShutdownResult, DetachResult;
        public bool Throw;

        /// <summary>
        /// Exposes a fresh Attributes object through Dispatch, asks it for the requested interface
        /// and drops its own reference. The pointer from QueryInterface carries its own reference,
        /// which the caller then owns and must release, as the second test does. The QueryInterface
        /// result is returned as is, so an interface the object lacks comes back as a failing
        /// HResult with no exception.
        /// </summary>
        public HResult ActivateObject(in Guid riid, out nint ppv)
        {
            nint unknown = Dispatch.GetOrCreateComInterfaceForObject(new Attributes(), CreateComInterfaceFlags.None);
            int hr = Marshal.QueryInterface(unknown, in riid, out ppv);
            Marshal.Release(unknown);
            return new HResult(hr);
        }

        public HResult ShutdownObject() => Throw ? throw new InvalidOperationException() : ShutdownResult;
        public HResult DetachObject() => Throw ? throw new InvalidOperationException() : DetachResult;
    }

    /// <summary>
    /// Keeps the strings set through the interface in public fields, so the test can read values
    /// such as IconPath and RelativePath that the interface has no getter for. Every member runs
    /// Check first, so with Throw set nothing is read or stored.
    /// </summary>
    private sealed class ShellLink : IShellLinkW
    {
        public bool Throw;
        public string Path, Description, WorkingDirectory, Arguments, IconPath, RelativePath;

        /// <summary>
        /// The HResult given here is the one the last test expects on the exception the caller
        /// sees, showing that it survives the trip to native code and back.
        /// </summary>
        private void Check() { if (Throw) throw new COMException("refused", unchecked((int)0x80070005)); }
        /// <summary>
        /// Copies the text into the caller's buffer of size chars and writes a terminating null
        /// right after it, so the buffer must hold the text plus one char. The terminator is what
        /// lets the caller read the string back with new string(char*).
        /// </summary>
        private void Copy(string value, char* buffer, int size) { Check(); value.AsSpan().CopyTo(new Span<char>(buffer, size)); buffer[value.Length] = '\0'; }

        public void GetPath(char* pszFile, int cchMaxPath, nint pfd, EShellLinkGP fFlags) => Copy(Path, pszFile, cchMaxPath);
        public void GetIDList() => Check();
        public void SetIDList(nint pidl) => Check();
        public void GetDescription(char* pszName, int cchMaxName) => Copy(Description, pszName, cchMaxName);
        public void SetDescription(string? pszName) { Check(); Description = pszName; }
        public void GetWorkingDirectory(char* pszDir, int cchMaxPath) => Copy(WorkingDirectory, pszDir, cchMaxPath);
        public void SetWorkingDirectory(string? pszDir) { Check(); WorkingDirectory = pszDir; }
        public void GetArguments(char* pszArgs, int cchMaxPath) => Copy(Arguments, pszArgs, cchMaxPath);
        public void SetArguments(string? pszArgs) { Check(); Arguments = pszArgs; }
        public void GetHotkey() => Check();
        public void SetHotkey(short wHotkey) => Check();
        public void GetShowCmd() => Check();
        public void SetShowCmd(uint iShowCmd) => Check();
        public void GetIconLocation() => Check();
        public void SetIconLocation(string? pszIconPath, int iIcon) { Check(); IconPath = pszIconPath; }
        public void SetRelativePath(string? pszPathRel, uint dwReserved) { Check(); RelativePath = pszPathRel; }
        public void Resolve(nint windowHandle, uint fFlags) => Check();
        public void SetPath(string? pszFile) { Check(); Path = pszFile; }
    }

    /// <summary>
    /// The same managed Factory is wrapped once as version 3 and reached as versions 1, 4 and 5 by
    /// casting the wrapper, each cast asking the native object for that interface. The tearing
    /// value goes in as 0 and comes out as 1 for the allow-tearing feature.
    /// </summary>
    [Fact]
    public void FactoryReachesNativeCallersAsVersions3To5()
    {
        var factory = new Factory();
        var factory3 = Wrap<IDXGIFactory3>(factory, Dispatch);
        Guid iid = typeof(IDXGIAdapter).GUID;
        int tearing = 0;

        Assert.Equal(DXGI_CREATE_FACTORY_FLAGS.DXGI_CREATE_FACTORY_DEBUG, factory3.GetCreationFlags());
        Assert.True(((IDXGIFactory1)factory3).IsCurrent());
        ((IDXGIFactory4)factory3).EnumWarpAdapter(&iid, out nint warp);
        Assert.Equal(iid.GetHashCode(), warp);
        ((IDXGIFactory5)factory3).CheckFeatureSupport(DXGI_FEATURE.DXGI_FEATURE_PRESENT_ALLOW_TEARING, &tearing, sizeof(int));
        Assert.Equal(1, tearing);
    }

    [Fact]
    public void ActivateAndAttributesReachNativeCallers()
    {
        // One result is a success code other than Ok and the other is a failure, so the test shows
        // that both come back unchanged as values rather than being turned into Ok or an
        // exception.
        var managed = new Activate { ShutdownResult = new HResult(1), DetachResult = new HResult(unchecked((int)0x80004005)) };
        var activate = Wrap<IMFActivate>(managed, Dispatch);

        Assert.Equal(HResult.Ok, activate.ActivateObject(typeof(IMFAttributes).GUID, out nint activated));
        // The activated pointer is wrapped as its own object and then released; the wrapper keeps
        // the reference it took, so the object stays alive for the GetUINT32 call below.
        var attributes = (IMFAttributes)Native.GetOrCreateObjectForComInstance(activated, CreateObjectFlags.UniqueInstance);
        Marshal.Release(activated);
        Assert.Equal(new HResult(1), activate.ShutdownObject());
        Assert.Equal(new HResult(unchecked((int)0x80004005)), activate.DetachObject());
        // Reaches Attributes.GetUINT32 on the object ActivateObject created, which answers 42
        // whatever the key.
        Assert.Equal(HResult.Ok, attributes.GetUINT32(Guid.Empty, out uint value));
        Assert.Equal(42u, value);
    }

    [Fact]
    public void ShellLinkReachesNativeCallers()
    {
        var managed = new ShellLink();
        var link = Wrap<IShellLinkW>(managed, Dispatch);
        // One 260-char buffer is reused for every getter. Each Copy writes a fresh terminator, so
        // new string(char*) stops there and a shorter value, such as --fast after C:\Games, never
        // picks up chars left over from an earlier one.
        char* buffer = stackalloc char[260];

        link.SetPath(@"C:\Games\launcher.exe");
        link.SetDescription("Launcher");
        link.SetWorkingDirectory(@"C:\Games");
        link.SetArguments("--fast");
        link.SetIconLocation(@"C:\Games\icon.ico", 0);
        link.SetRelativePath(@"..\launcher.exe", 0);
        // IconPath and RelativePath are read from the managed object because the interface offers
        // no getter that returns them.
        Assert.Equal((@"C:\Games\icon.ico", @"..\launcher.exe"), (managed.IconPath, managed.RelativePath));
        link.GetPath(buffer, 260, 0, EShellLinkGP.SLGP_RAWPATH);
        Assert.Equal(@"C:\Games\launcher.exe", new string(buffer));
        link.GetDescription(buffer, 260);
        Assert.Equal("Launcher", new string(buffer));
        link.GetWorkingDirectory(buffer, 260);
        Assert.Equal(@"C:\Games", new string(buffer));
        link.GetArguments(buffer, 260);
        Assert.Equal("--fast", new string(buffer));
    }

    [Fact]
    public void EntryPointsTurnExceptionsIntoResults()
    {
        // All three objects are made with Throw set, so every call below raises inside the managed
        // implementation and the test checks what reaches the caller.
        var factory = Wrap<IDXGIFactory5>(new Factory { Throw = true }, Dispatch);
        var activate = Wrap<IMFActivate>(new Activate { Throw = true }, Dispatch);
        var link = Wrap<IShellLinkW>(new ShellLink { Throw = true }, Dispatch);
        // The buffers only satisfy the signatures: Check or the Throw test runs before anything is
        // copied or written into them.
        char* buffer = stackalloc char[16];
        int* data = stackalloc int[1];
        Action[] linkCalls =
        [
            () => link.GetPath(buffer, 16, 0, 0), () => link.SetIDList(0), () => link.GetDescription(buffer, 16),
            () => link.SetDescription("d"), () => link.GetWorkingDirectory(buffer, 16), () => link.SetWorkingDirectory("w"),
            () => link.GetArguments(buffer, 16), () => link.SetArguments("a"), () => link.SetHotkey(1), () => link.SetShowCmd(1),
            () => link.SetIconLocation("i", 0), () => link.SetRelativePath("r", 0), () => link.Resolve(0, 0), () => link.SetPath("p"),
        ];

        // GetCreationFlags returns flags rather than an HResult, and the caller receives the
        // default value instead of an exception.
        Assert.Equal(default, factory.GetCreationFlags());
        // Here the exception does come back to the caller, and as the same exception type.
        Assert.Throws<NotSupportedException>(() => factory.CheckFeatureSupport(0, data, sizeof(int)));
        // Both methods return HResult, so the thrown exception arrives as a failing HResult value,
        // the same code for both since both throw the same exception type.
        Assert.Equal(unchecked((int)0x80131509), activate.ShutdownObject().Value);
        Assert.Equal(unchecked((int)0x80131509), activate.DetachObject().Value);
        // The NotImplementedException from GetUINT64 arrives as a different failing code than the
        // InvalidOperationException above.
        Assert.Equal(unchecked((int)0x80004001), activate.GetUINT64(Guid.Empty, out _).Value);
        // Every ShellLink call, getter or setter, reaches the caller as an exception carrying the
        // HResult that Check gave its COMException.
        Assert.All(linkCalls, call => Assert.Equal(unchecked((int)0x80070005), Assert.ThrowsAny<Exception>(call).HResult));
    }
}
