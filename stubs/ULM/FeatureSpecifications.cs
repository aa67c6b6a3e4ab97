// Stand-in for the FlexNet library's (ULM.dll) feature specifications: what a granted feature tells of itself.
using System;

namespace ULM
{
    public interface IFeatureSpecification
    {
    }

    public interface IVersionInfoSpecification : IFeatureSpecification
    {
        string Version { get; }
    }

    public interface ITimeBoundedSpecification : IFeatureSpecification
    {
        DateTime ExpirationDate { get; }
    }
}
