using System;
using System.Collections.Generic;

namespace Maps.Analytics.Velox.Interface.Dataset.Results
{
    public interface IResultFile
    {
        String Name { get; }

        String File { get; }
    }

    /// <summary>
    /// ChannelId is the key into IResults.ImageResultsByChannelId.
    /// </summary>
    public interface IImageResult
    {
        Guid Id { get; }

        Guid ChannelId { get; }

        IVeloxAcquisitionParameters AcquisitionParameters { get; }

        String ImagePath { get; }

        Dictionary<String, Object> Metadata { get; }

        /// <summary>
        /// Hash of the result.
        /// </summary>
        String ResultHash { get; }

        /// <summary>
        /// Returns a list of accompanying files to this image result.
        /// 
        /// This list will normally be emtpy, and in the case of quantification
        /// containing the Velox zas file.
        /// </summary>
        List<IResultFile> ExtraFiles { get; }
    }
}
