/*
 * Coclass interfaces for the image pipeline library. Writing new on any of them creates the class
 * named in its CoClass attribute and hands back that object cast to the base interface. They cover
 * color, histogram, image, LUT, mix, status and videoscope controls, HalScan parameters and TAD,
 * raster and vector parameters, the Mdl Fispi parameters, pattern and raster parameters, and Mdl
 * status events with their server. None of these interfaces adds members to its base, so every
 * call goes through the base interface.
 */
using System.Runtime.InteropServices;

namespace LibImagePipeline
{
    /// <summary>
    /// The Guid is the interface identifier the runtime asks the created object for. If it does not
    /// match the one CoColorControlClass exposes, the cast after creation fails.
    /// </summary>
    [ComImport]
    [Guid("8DBEA683-CA8D-4518-A2A2-E5020CFC7A64")]
    [CoClass(typeof(CoColorControlClass))]
    public interface CoColorControl : IColorControl
    {
    }

    [ComImport]
    [Guid("5DA1D9F9-4E18-4AB0-BCA3-B49619C1D6ED")]
    [CoClass(typeof(CoHistogramControlClass))]
    public interface CoHistogramControl : IHistogramControl
    {
    }

    [ComImport]
    [Guid("0283FEF7-9218-46F7-A7B0-F696F8F2FE80")]
    [CoClass(typeof(CoIHalScanParametersClass))]
    public interface CoIHalScanParameters : IHalScanParameters
    {
    }

    [ComImport]
    [Guid("8383A5A5-C791-4A6F-80CE-BF21CD622ECB")]
    [CoClass(typeof(CoIHalScanTADClass))]
    public interface CoIHalScanTAD : IHalScanTAD
    {
    }

    [ComImport]
    [Guid("70AA9CEF-FD41-4EE2-8B56-8A80B59B350D")]
    [CoClass(typeof(CoImageControlClass))]
    public interface CoImageControl : IImageControl
    {
    }

    [ComImport]
    [Guid("03CF9E7A-2BD1-49B2-BCA2-9C2E643F4CC7")]
    [CoClass(typeof(CoLUTControlClass))]
    public interface CoLUTControl : ILUTControl
    {
    }

    [ComImport]
    [Guid("0E0A8129-1A5D-4D65-9683-461D8E7489CF")]
    [CoClass(typeof(CoMdlFispiParametersClass))]
    public interface CoMdlFispiParameters : IMdlFispiParameters
    {
    }

    [ComImport]
    [Guid("21F724D4-83FE-448C-8EE1-88BE086A07B6")]
    [CoClass(typeof(CoMixControlClass))]
    public interface CoMixControl : IMixControl
    {
    }

    [ComImport]
    [Guid("47A8A559-F7BD-40DE-AC6F-079E4974EAAA")]
    [CoClass(typeof(CoRasterParametersClass))]
    public interface CoRasterParameters : IRasterParameters
    {
    }

    [ComImport]
    [Guid("F15D58B0-0DD4-402D-9A04-A962663282B8")]
    [CoClass(typeof(CoStatusControlClass))]
    public interface CoStatusControl : IStatusControl
    {
    }

    [ComImport]
    [Guid("C9F0210F-BBB7-4A35-A04F-1BD6460A619B")]
    [CoClass(typeof(CoVectorParametersClass))]
    public interface CoVectorParameters : IVectorParameters
    {
    }

    [ComImport]
    [Guid("F7227A20-366D-4565-A79E-18CA44F2F3FE")]
    [CoClass(typeof(CoVideoscopeControlClass))]
    public interface CoVideoscopeControl : IVideoscopeControl
    {
    }

    [ComImport]
    [Guid("70DE8FEB-3B30-4C7F-B013-73AB7E2E8F92")]
    [CoClass(typeof(CoMdlPatternClass))]
    public interface CoMdlPattern : IMdlPattern
    {
    }

    [ComImport]
    [Guid("FFFB926C-3283-4504-9754-D957ECAFD692")]
    [CoClass(typeof(CoMdlRasterParametersClass))]
    public interface CoMdlRasterParameters : IMdlRasterParameters
    {
    }

    [ComImport]
    [Guid("A8B16F40-9C1A-4A34-8530-DC79B518F988")]
    [CoClass(typeof(CoMdlStatusEventsClass))]
    public interface CoMdlStatusEvents : IMdlStatusEvents
    {
    }

    [ComImport]
    [Guid("133B4AE2-FB0D-4C80-910F-10490E879734")]
    [CoClass(typeof(CoMdlStatusEventsServerClass))]
    public interface CoMdlStatusEventsServer : IMdlStatusEventsServer
    {
    }
}
