/*
 * Gives C# code creatable names for the COM classes of this type library. Each interface carries
 * ComImport, a Guid and a CoClass type, so an expression such as new BeamControl() is compiled
 * into construction of the named class and yields a reference typed as the interface. The empty
 * bodies take every member from their base interfaces. Where an _…Events_Event interface is also a
 * base, the COM events appear as ordinary .NET events on the same reference. Numbered variants
 * such as MicroscopeControl2 to 5 are separate interfaces with their own Guids, so moving between
 * them is a cast, which the runtime carries out as a COM interface query.
 */
using System.Runtime.InteropServices;

namespace XTLIBLib
{
    /// <summary>
    /// Lists no event interface among its bases, so a reference of this type offers only the
    /// members of IBeamControl2 and no events to subscribe to.
    /// </summary>
    [ComImport]
    [Guid("0AF6FE79-3DA5-42C7-ACF7-059B04125DFE")]
    [CoClass(typeof(BeamControl2Class))]
    public interface BeamControl2 : IBeamControl2
    {
    }

    /// <summary>
    /// Creating the object sets up no event connection; the runtime connects to the object's event
    /// source only when a handler is first added to one of the inherited events.
    /// </summary>
    [ComImport]
    [Guid("7B34B3E3-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [CoClass(typeof(BeamControlClass))]
    public interface BeamControl : IBeamControl, _IBeamControlEvents_Event
    {
    }

    [ComImport]
    [Guid("2939A928-3F97-4D8A-82E1-61A618C83581")]
    [CoClass(typeof(CCDChannelClass))]
    public interface CCDChannel : ICCDChannel, _ICCDChannelEvents_Event
    {
    }

    [ComImport]
    [Guid("60A2DBC0-CCE5-11D4-A641-00B0D03B7B0E")]
    [CoClass(typeof(ChannelClass))]
    public interface Channel : IChannel, _IChannelEvents_Event
    {
    }

    [ComImport]
    [Guid("6D8F99D0-CC5B-11D4-A640-00B0D03B7B0E")]
    [CoClass(typeof(ChannelsClass))]
    public interface Channels : IChannels, _IChannelsEvents_Event
    {
    }

    [ComImport]
    [Guid("FF084690-945C-11D4-A5F8-00B0D03B7B0E")]
    [CoClass(typeof(DetectorGroupsClass))]
    public interface DetectorGroups : IDetectorGroups
    {
    }

    [ComImport]
    [Guid("1785F9BB-0EAF-41AB-9515-C9F337120D70")]
    [CoClass(typeof(ElectronBeamControl4Class))]
    public interface ElectronBeamControl4 : IElectronBeamControl4, _IElectronBeamControl4Events_Event
    {
    }

    [ComImport]
    [Guid("7B34B3F3-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [CoClass(typeof(ElectronBeamControlClass))]
    public interface ElectronBeamControl : IElectronBeamControl, _IElectronBeamControlEvents_Event
    {
    }

    [ComImport]
    [Guid("7B34B3F0-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [CoClass(typeof(ScanControlClass))]
    public interface ScanControl : IScanControl, _IScanControlEvents_Event
    {
    }

    [ComImport]
    [Guid("7E1FD948-219D-4403-85BC-4DD75660CD38")]
    [CoClass(typeof(StageControl3Class))]
    public interface StageControl3 : IStageControl3
    {
    }

    [ComImport]
    [Guid("7B34B3E6-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [CoClass(typeof(StageControlClass))]
    public interface StageControl : IStageControl, _IStageControlEvents_Event
    {
    }

    [ComImport]
    [Guid("F2FDBB4E-6106-4AC4-9A28-2D22766D8390")]
    [CoClass(typeof(VacSystemControl2Class))]
    public interface VacSystemControl2 : IVacSystemControl2
    {
    }

    [ComImport]
    [Guid("8B506283-8A1D-11D4-A5EE-00B0D03B7B0E")]
    [CoClass(typeof(VacSystemControlClass))]
    public interface VacSystemControl : IVacSystemControl, _IVacSystemControlEvents_Event
    {
    }

    /// <summary>
    /// Inherits _IVideoControlEvents_Event, which declares no events, so in practice this type
    /// offers nothing beyond the members of IVideoControl.
    /// </summary>
    [ComImport]
    [Guid("F0EDEED1-C9F7-11D4-A63C-00B0D03B7B0E")]
    [CoClass(typeof(VideoControlClass))]
    public interface VideoControl : IVideoControl, _IVideoControlEvents_Event
    {
    }

    [ComImport]
    [Guid("9F3181E4-6611-4A26-A66D-4B0E1E9658A0")]
    [CoClass(typeof(MicroscopeControl2Class))]
    public interface MicroscopeControl2 : IMicroscopeControl2
    {
    }

    [ComImport]
    [Guid("B1CE69D1-6668-4B01-8357-4EF07378FBF6")]
    [CoClass(typeof(MicroscopeControl3Class))]
    public interface MicroscopeControl3 : IMicroscopeControl3
    {
    }

    [ComImport]
    [Guid("2DAC0F8A-2068-4E8B-B942-E31AACF6AD44")]
    [CoClass(typeof(MicroscopeControl4Class))]
    public interface MicroscopeControl4 : IMicroscopeControl4
    {
    }

    [ComImport]
    [Guid("94695FAD-6E5F-4BC0-B478-15EAFCF80E77")]
    [CoClass(typeof(MicroscopeControl5Class))]
    public interface MicroscopeControl5 : IMicroscopeControl5
    {
    }

    [ComImport]
    [Guid("8B50627E-8A1D-11D4-A5EE-00B0D03B7B0E")]
    [CoClass(typeof(MicroscopeControlClass))]
    public interface MicroscopeControl : IMicroscopeControl, _IMicroscopeControlEvents_Event
    {
    }

    [ComImport]
    [Guid("7DA548A7-41CD-43FE-A9E3-360EEE1CE893")]
    [CoClass(typeof(BeamAperturesClass))]
    public interface BeamApertures : IBeamApertures
    {
    }
}
