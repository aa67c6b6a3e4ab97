using System.Runtime.InteropServices;

namespace GenericLayers
{
    [ComImport]
    [Guid("A7906B7A-FD73-420B-AC1F-AEAF0EF67822")]
    [CoClass(typeof(ClockLayerClass))]
    public interface ClockLayer : IClockLayer
    {
    }

    [ComImport]
    [Guid("F3521307-4101-45AD-B1FC-D46B654AD7B6")]
    [CoClass(typeof(CursorLayerClass))]
    public interface CursorLayer : ICursorLayer
    {
    }

    [ComImport]
    [Guid("04D0DC36-CDD2-4ABA-B390-DE6F768CFA55")]
    [CoClass(typeof(ExternalLayerClass))]
    public interface ExternalLayer : IExternalLayer, _IExternalLayerEvents_Event
    {
    }

    [ComImport]
    [Guid("9F8BE163-CF45-448E-9EE1-6B5B9A408C6E")]
    [CoClass(typeof(FpsLayerClass))]
    public interface FpsLayer : IFpsLayer
    {
    }

    [ComImport]
    [Guid("422A9078-B8F2-4F51-90E8-8D49B217E531")]
    [CoClass(typeof(ImageLUTLayerClass))]
    public interface ImageLUTLayer : IImageLUTLayer, _IImageLUTLayerEvents_Event
    {
    }

    [ComImport]
    [Guid("9FF441C7-8FB6-4000-AB1F-E9EF8ADD7695")]
    [CoClass(typeof(MeasureLayerClass))]
    public interface MeasureLayer : IMeasureLayer, _IMeasureLayerEvents_Event
    {
    }

    [ComImport]
    [Guid("33AEC538-F44F-49EC-98AB-CAB72794972D")]
    [CoClass(typeof(PlotLayerClass))]
    public interface PlotLayer : IPlotLayer, _IPlotLayerEvents_Event
    {
    }

    [ComImport]
    [Guid("156DBDB7-6C96-409B-9CCC-BB0416165C82")]
    [CoClass(typeof(SelectionLayerClass))]
    public interface SelectionLayer : ISelectionLayer, _ISelectionLayerEvents_Event
    {
    }

    [ComImport]
    [Guid("CF7D7429-49D4-4388-BAA2-A9A331A3AC65")]
    [CoClass(typeof(SimpleGraphicsLayerClass))]
    public interface SimpleGraphicsLayer : ISimpleGraphics
    {
    }

    [ComImport]
    [Guid("6E395D36-2B2F-4CD8-9309-989C63555B5A")]
    [CoClass(typeof(ZoomLayerClass))]
    public interface ZoomLayer : IZoomLayer, _IZoomLayerEvents_Event
    {
    }
}
