using System.Runtime.InteropServices;

namespace DisplayClient
{
    [ComImport]
    [Guid("C12A5D0F-BF38-4A0A-980C-614B54876455")]
    [CoClass(typeof(AVICreatorClass))]
    public interface AVICreator : IAVICreator
    {
    }

    [ComImport]
    [Guid("6C7FFB7B-80FF-48F6-A760-7F0D31074A9C")]
    [CoClass(typeof(ClipboardClass))]
    public interface Clipboard : IClipboard
    {
    }

    [ComImport]
    [Guid("3EDBDA83-CA59-4C76-BCBC-57E67F224B51")]
    [CoClass(typeof(DrawerClass))]
    public interface Drawer : IDrawer
    {
    }

    [ComImport]
    [Guid("E0C6E0AF-A893-4549-B037-A75CAD523366")]
    [CoClass(typeof(LayerMgrClass))]
    public interface LayerMgr : ILayerMgr, ILayerMgrEvents_Event
    {
    }

    [ComImport]
    [Guid("9DF00204-25B9-4F79-9F8B-E95796836F1D")]
    [CoClass(typeof(TransformationClass))]
    public interface Transformation : ITransformation
    {
    }
}
