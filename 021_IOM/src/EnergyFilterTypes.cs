namespace IOM
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The typedef of the hidden _EnergyFilterMode, under the name the interfaces and events use;
    /// same members, same values.
    /// </summary>
    public enum EnergyFilterMode
    {
        EnergyFilterMode_Imaging,
        EnergyFilterMode_Spectroscopy
    }

    /// <summary>
    /// The state IEnergyFilter4 and 5 report as OpticsState; none of its values shows in this part.
    /// </summary>
    public enum FilterOpticsState
    {
    }

    /// <summary>
    /// The aperture, magnification, drift-tube, zero-loss-peak and slit objects the energy filter
    /// hands out and its events pass. No member of them shows in this part, and their Guids do not
    /// show, so they are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterAperture
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterAperture2
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterApertureCollection2
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterMagnification
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterMagnification2
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterMagnificationCollection
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterMagnificationCollection2
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilterSlit2
    {
    }

    /// <summary>
    /// Class interfaces: the drift-tube settings of the collections and events, and the zero-loss
    /// peak calibration, whose ValueChanged event its provider raises.
    /// </summary>
    public interface EnergyFilterDriftTubeSetting
    {
    }

    public interface EnergyFilterDriftTubeSetting2
    {
    }

    public interface EnergyFilterZeroLossPeakCalibration2 : IEnergyFilterZeroLossPeakCalibrationEvents2_Event
    {
    }
}
