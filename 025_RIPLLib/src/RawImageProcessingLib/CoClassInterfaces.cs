/*
 * Binds processing and capture interfaces to the classes that new creates. The bindings span two
 * namespaces.
 */
using System.Runtime.InteropServices;

namespace RawImageProcessingLib
{
    [ComImport]
    [Guid("ED0E7E6E-1C22-48B0-8F2A-110FEB17C6C9")]
    [CoClass(typeof(FFTClass))]
    public interface FFT : IFFT2
    {
    }

    [ComImport]
    [Guid("14F966B1-A45C-4D06-8D22-60F71572AF26")]
    [CoClass(typeof(ProfilerClass))]
    public interface Profiler : IProfiler2
    {
    }

    [ComImport]
    [Guid("937EF8AB-8953-46B0-8225-5806D83EBE27")]
    [CoClass(typeof(RawImageCollectionClass))]
    public interface RawImageCollection : IRawImageCollection2
    {
    }

    /// <summary>
    /// Stat also extends _IStatEvents_Event, so OnStatsChanged is subscribable through Stat.
    /// </summary>
    [ComImport]
    [Guid("D62A5A1E-98AB-419F-8D60-121E4EE5C119")]
    [CoClass(typeof(StatClass))]
    public interface Stat : IStat2, _IStatEvents_Event
    {
    }
}

namespace RawImageStreamIOLib
{
    [ComImport]
    [Guid("5CC09D6C-721D-4E3B-92F2-3C8F4CF0FE13")]
    [CoClass(typeof(CapturerClass))]
    public interface Capturer : ICapturer2
    {
    }

    /// <summary>
    /// RawImageSource carries only a CoClass attribute, without ComImport or a Guid like its
    /// neighbours.
    /// </summary>
    [CoClass(typeof(RawImageSourceClass))]
    public interface RawImageSource : IRawImageSource2
    {
    }

    [ComImport]
    [Guid("727D072A-A289-48D0-ADC0-AEFBA85222A6")]
    [CoClass(typeof(VideoGrabberClass))]
    public interface VideoGrabber : IVideoGrabber2
    {
    }
}
