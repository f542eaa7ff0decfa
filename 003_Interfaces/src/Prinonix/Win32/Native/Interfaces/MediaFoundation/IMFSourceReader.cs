using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using Prinonix.Win32.Native.Structs;

namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

/// <summary>
/// Core engine for the reading, decoding, and processing of media data.
/// </summary>
/// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nn-mfreadwrite-imfsourcereader"/></para>
[GeneratedComInterface]
[Guid("70ae66f2-c809-4e4f-8915-bdcb406b7993")]
[SupportedOSPlatform("windows6.0.6001")]
public partial interface IMFSourceReader
{
    /// <summary>
    /// Indicates whether a stream is selected.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-getstreamselection"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult GetStreamSelection();

    /// <summary>
    /// Selects or deselects a stream.
    /// </summary>
    /// <param name="dwStreamIndex">Zero-based stream index, or the value <see cref="MfSourceReader.AllStreams"/>.</param>
    /// <param name="fSelected"><see langword="true"/> to select the stream, or <see langword="false"/> to deselect the stream. If <paramref name="dwStreamIndex"/> is <see cref="MfSourceReader.AllStreams"/>, this value applies to all streams.</param>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-setstreamselection"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult SetStreamSelection(uint dwStreamIndex, [MarshalAs(UnmanagedType.Bool)] bool fSelected);

    /// <summary>
    /// Gets a format that the media source supports natively.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-getnativemediatype"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult GetNativeMediaType();

    /// <summary>
    /// Gets the current media type for a stream.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-getcurrentmediatype"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult GetCurrentMediaType();

    /// <summary>
    /// Sets the media type for a stream.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-setcurrentmediatype"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult SetCurrentMediaType();

    /// <summary>
    /// Sets the current read position.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-setcurrentposition"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult SetCurrentPosition();

    /// <summary>
    /// Reads the next sample from the media source.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-readsample"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult ReadSample();

    /// <summary>
    /// Resets the position of all streams to zero.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-flush"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult Flush();

    /// <summary>
    /// Queries the underlying media source or decoder for a service interface.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-getserviceforstream"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult GetServiceForStream();

    /// <summary>
    /// Queries the underlying media source for an attribute.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfsourcereader-getpresentationattribute"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult GetPresentationAttribute();
}
