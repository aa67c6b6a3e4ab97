/*
 * Maps each RawImageLib COM interface to the class that new creates.
 */
using System.Runtime.InteropServices;

namespace RawImageLib
{
    [ComImport]
    [Guid("FCB8E7A6-C0D1-44C1-86BD-A64F4329318E")]
    [CoClass(typeof(CoRecoderClass))]
    public interface CoRecoder : IRecode
    {
    }

    [ComImport]
    [Guid("4D0A2A89-9600-4E65-9F1D-A6AA74568D04")]
    [CoClass(typeof(RawImageRDClass))]
    public interface RawImageRD : IRawImage2
    {
    }

    [ComImport]
    [Guid("A9E900C0-8C17-432E-87F7-6FCD9F908215")]
    [CoClass(typeof(RawImageStubClass))]
    public interface RawImageStub : IRawImageStub
    {
    }

    [ComImport]
    [Guid("AFE367E6-3B7F-4125-8FFB-6DA650C0FAC0")]
    [CoClass(typeof(ReadAccessorClass))]
    public interface ReadAccessor : IReadAccessor
    {
    }

    [ComImport]
    [Guid("99D0CE35-3A4B-4AB1-8CE7-3DD02341AD51")]
    [CoClass(typeof(WriteAccessorClass))]
    public interface WriteAccessor : IWriteAccessor
    {
    }

    [ComImport]
    [Guid("954E5CBB-2426-45E2-92FC-C0099A1191FF")]
    [CoClass(typeof(RawImageAddressorClass))]
    public interface RawImageAddressor : IRawImageAddressor
    {
    }

    /// <summary>
    /// RawImageRD, RawImage and RawImageProxy share this Guid and the IRawImage2 base. They are one
    /// COM interface reached through three coclasses, so the interface chosen decides which class
    /// new creates.
    /// </summary>
    [ComImport]
    [Guid("4D0A2A89-9600-4E65-9F1D-A6AA74568D04")]
    [CoClass(typeof(RawImageClass))]
    public interface RawImage : IRawImage2
    {
    }

    [ComImport]
    [Guid("4380EAFD-EC11-4673-BF6A-206C5B2065B9")]
    [CoClass(typeof(RawImageDescriptorClass))]
    public interface RawImageDescriptor : IRawImageDescriptor
    {
    }

    /// <summary>
    /// Also extends _IRawImageEvents_Event, so OnImageUpdate can be subscribed on
    /// RawImageEventsReflector directly.
    /// </summary>
    [ComImport]
    [Guid("71D3E07D-673A-4808-B5FB-F576F6179356")]
    [CoClass(typeof(RawImageEventsReflectorClass))]
    public interface RawImageEventsReflector : IRawImageEventsReflector, _IRawImageEvents_Event
    {
    }

    /// <summary>
    /// The factory is typed through IRawImageFactory2.
    /// </summary>
    [ComImport]
    [Guid("B7BC66C3-FBB3-456D-AFA1-D185994211D0")]
    [CoClass(typeof(RawImageFactoryClass))]
    public interface RawImageFactory : IRawImageFactory2
    {
    }

    [ComImport]
    [Guid("4D0A2A89-9600-4E65-9F1D-A6AA74568D04")]
    [CoClass(typeof(RawImageProxyClass))]
    public interface RawImageProxy : IRawImage2
    {
    }
}
