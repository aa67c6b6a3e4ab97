/*
 * Coclass interfaces for three image pipeline filters. Writing new on one of these interfaces
 * creates its named class, and each instance is used through IImagePipeline.
 */
using System.Runtime.InteropServices;
using LibImagePipeline;

namespace ImagePipelineFiltersLib
{
    [ComImport]
    [Guid("5D326B8E-A598-422C-BF9E-6FF761ACF44B")]
    [CoClass(typeof(LinearFiltersClass))]
    public interface LinearFilters : LibImagePipeline.IImagePipeline
    {
    }

    [ComImport]
    [Guid("5D326B8E-A598-422C-BF9E-6FF761ACF44B")]
    [CoClass(typeof(FFTPipelineClass))]
    public interface FFTPipeline : IImagePipeline
    {
    }

    [ComImport]
    [Guid("5D326B8E-A598-422C-BF9E-6FF761ACF44B")]
    [CoClass(typeof(RawImageAdapterClass))]
    public interface RawImageAdapter : LibImagePipeline.IImagePipeline
    {
    }
}
