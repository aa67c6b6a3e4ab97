/*
 * Holds the optional microscope settings for a fiducial acquisition, plus a grid layout, stored
 * through the property base's Get and Set. Each setting is nullable so that null means not
 * specified. CopyFrom and ApplyToParameters overwrite a target value only where the source has
 * one. The constructor sets a 600 x 600 resolution, an Hfw of 0.0015 and a one-by-one grid with no
 * overlap.
 */
using System.Runtime.Serialization;
using Rendario.Applications.Perseus.Base;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(ScanResolution))]
    [KnownType(typeof(DetectorMode))]
    [KnownType(typeof(AldalixTemplateAcquisitionParameters))]
    [KnownType(typeof(FiducialGrid))]
    public class AldalixFiducialParameters : SerializabePropertiesBase
    {
        public ScanResolution? Resolution { get => Get<ScanResolution>(); set => Set(value); }

        public int? FrameCount { get => Get<int?>(); set => Set(value); }

        public double? Hfw { get => Get<double?>(); set => Set(value); }

        public double? HighVoltage { get => Get<double?>(); set => Set(value); }

        public double? SpotSize { get => Get<double?>(); set => Set(value); }

        public double? Contrast { get => Get<double?>(); set => Set(value); }

        public double? Brightness { get => Get<double?>(); set => Set(value); }

        public double? WD { get => Get<double?>(); set => Set(value); }

        public FiducialGrid Grid { get => Get<FiducialGrid>(); set => Set(value); }

        public AldalixFiducialParameters()
        {
            Resolution = new ScanResolution(600, 600);
            Hfw = 0.0015;
            Grid = new FiducialGrid(1, 1, 0);
        }

        /// <summary>
        /// The copy starts from the constructor's defaults, so a null Resolution or Hfw here comes
        /// out as 600 x 600 or 0.0015 rather than null.
        /// </summary>
        public AldalixFiducialParameters CreateCopy()
        {
            AldalixFiducialParameters copy = new AldalixFiducialParameters();
            copy.CopyFrom(this);
            return copy;           
        }

       public void CopyFrom(AldalixFiducialParameters other)
        {
            if (other != null)
            {
                // A null in other keeps the current value; copying an instance that sets only
                // FrameCount 4 changes the frame count and nothing else.
                Resolution = other.Resolution ?? Resolution;
                FrameCount = other.FrameCount ?? FrameCount;
                Hfw = other.Hfw ?? Hfw;
                HighVoltage = other.HighVoltage ?? HighVoltage;
                SpotSize = other.SpotSize ?? SpotSize;
                Contrast = other.Contrast ?? Contrast;
                Brightness = other.Brightness ?? Brightness;
                WD = other.WD ?? WD;
                Grid = other.Grid ?? Grid;
            }
        }

        /// <summary>
        /// Pushes the values that are set onto acquisition parameters; WD and Grid are not applied
        /// here.
        /// </summary>
        public void ApplyToParameters(IAldalixAcquisitionParameters targetParameters)
        {
            targetParameters.Resolution = this.Resolution ?? targetParameters.Resolution;
            targetParameters.FrameCount = this.FrameCount ?? targetParameters.FrameCount;
            targetParameters.Hfw = this.Hfw ?? targetParameters.Hfw;
            targetParameters.HighVoltage = this.HighVoltage ?? targetParameters.HighVoltage;
            targetParameters.SpotSize = this.SpotSize ?? targetParameters.SpotSize;
            targetParameters.Contrast = this.Contrast ?? targetParameters.Contrast;
            targetParameters.Brightness = this.Brightness ?? targetParameters.Brightness;
        }
    }

    /// <summary>
    /// Rows and columns of fiducial images with their overlap percentage, written as data members
    /// when serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    public class FiducialGrid
    {
        [DataMember]
        public int Rows { get; set; }

        [DataMember]
        public int Columns { get; set; }

        [DataMember]
        public double OverlapPercentage { get; set; }        

        public FiducialGrid(int columns, int rows, double overlapPercentage)
        {
            Columns = columns;
            Rows = rows;
            OverlapPercentage = overlapPercentage;
        }
    }
}
