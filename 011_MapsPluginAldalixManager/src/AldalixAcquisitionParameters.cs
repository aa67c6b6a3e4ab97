/*
 * Holds one set of acquisition parameters in serializable properties and keeps them in step with
 * the scan settings object ScanParams. The constructor and the deserialization hook both build the
 * child objects first and then subscribe to their change events. Params_PropertyChanged then
 * re-raises those child changes under the parent's property names. CopyFrom takes scalar values,
 * focus and lists from another Aldalix parameter set, while CopyToScanParams and
 * CopyFromScanParams move the four scan fields to and from ScanParams.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Interfaces;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// IsReference keeps shared objects and cycles as references when serialized, and the KnownType
    /// entries name the concrete types that can sit behind the interface-typed and list properties.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ScanResolution))]
    [KnownType(typeof(DetectorMode))]
    [KnownType(typeof(SelectedTileList))]
    [KnownType(typeof(List<ISelectedTileList>))]
    [KnownType(typeof(List<AutoFunctionSettings>))]
    [KnownType(typeof(AutoFunctionSettings))]
    [KnownType(typeof(FocusSettings))]
    public class AldalixAcquisitionParameters : SerializabePropertiesBase, IAldalixAcquisitionParameters
    {
        // Name Mapping to avoid riding on PropertyNames
        private readonly static Dictionary<Type, string> nameOfProperty = new Dictionary<Type, string>
        {
            { typeof(FocusSettings), nameof(FocusSettings)},
            { typeof(SelectedTileList), nameof(AutoFunctionSelectedTileLists)}

        };

        public ScanResolution Resolution { get => Get<ScanResolution>(); set => Set(value); }
        public int FrameCount { get => Get<int>(); set => Set(value); }
        public DetectorMode Detector { get => Get<DetectorMode>();  set => Set(value); }
        public bool Hdr { get => Get<bool>(); set => Set(value); }
        public double Hfw { get => Get<double>(); set => Set(value); }
        public double HighVoltage { get => Get<double>(); set => Set(value); }
        public double SpotSize { get => Get<double>(); set => Set(value); }
        public double Contrast { get => Get<double>(); set => Set(value); }
        public double Brightness { get => Get<double>(); set => Set(value); }

        public IFocusSettings FocusSettings { get => Get<IFocusSettings>();  set => Set(value); }
        public IList<AutoFunctionSettings> AutoFunctionsSettings { get => Get<IList<AutoFunctionSettings>>(); set => Set(value); }
        public IList<ISelectedTileList> AutoFunctionSelectedTileLists { get => Get<IList<ISelectedTileList>>(); set => Set(value); }


        /// <summary>
        /// Clear must run before AttachEvents, because AttachEvents reads FocusSettings and walks
        /// AutoFunctionsSettings and would fail on null.
        /// </summary>
        public AldalixAcquisitionParameters()
        {
            Clear();
            AttachEvents();
        }

        /// <summary>
        /// Assigns new empty objects rather than emptying the existing ones, so any outside
        /// reference to the old lists or focus object keeps the old contents.
        /// </summary>
        public void Clear ()
        {
            AutoFunctionsSettings = new List<AutoFunctionSettings>();
            AutoFunctionSelectedTileLists = new List<ISelectedTileList>();
            FocusSettings = new FocusSettings();
        }


        public void CopyFrom(IAcquisitionParameters acquisitionParameters)
        {
            CopyFrom(acquisitionParameters, Plugins.Interfaces.AcquisitionParameterCopyOptions.Default);
        }

        /// <summary>
        /// A source that is not IAldalixAcquisitionParameters is ignored and nothing changes. Focus
        /// is copied into the existing FocusSettings object, so its event wiring stays in place.
        /// </summary>
        public void CopyFrom(IAcquisitionParameters acquisitionParameters, AcquisitionParameterCopyOptions options)

        {
            if (acquisitionParameters is IAldalixAcquisitionParameters otherParameters)
            {
                Resolution = otherParameters.Resolution;
                Detector = otherParameters.Detector;
                FrameCount = otherParameters.FrameCount;
                Hdr = otherParameters.Hdr;
                Hfw = otherParameters.Hfw;
                HighVoltage = otherParameters.HighVoltage;
                SpotSize = otherParameters.SpotSize;
                Contrast = otherParameters.Contrast;
                Brightness = otherParameters.Brightness;
                // With IgnoreFocus set, the focus settings are kept as they are while everything
                // else is still overwritten.
                if (!options.IgnoreFocus)
                {
                    FocusSettings.CopyFrom(otherParameters.FocusSettings);
                }
                CopyListsFrom(otherParameters);
            }
        }

        public void ResetAcquisition()
        {
        }


        public void AddAutoFunctionSelectedTileList(ISelectedTileList tileList)
        {
            // The list is changed in place and its setter is not called, so the notification below
            // is raised by hand.
            AutoFunctionSelectedTileLists.Add(tileList);
            OnPropertyChanged(nameof(AutoFunctionSelectedTileLists));
        }

        /// <summary>
        /// DataContractSerializer does not run the constructor, and event subscriptions are not
        /// serialized, so the handlers are attached again once the data is loaded.
        /// </summary>
        [OnDeserialized()]
        internal void OnDeserialized(StreamingContext context)
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            FocusSettings.PropertyChanged += Params_PropertyChanged;
            foreach (var settings in AutoFunctionsSettings)
            {
                settings.PropertyChanged += Params_PropertyChanged;
            }
        }

        /// <summary>
        /// Builds new lists instead of adding to the current ones, so the source's lists and items
        /// are not shared: each auto-function is cloned and each tile list is copied into a new
        /// SelectedTileList.
        /// </summary>
        private void CopyListsFrom(IAldalixAcquisitionParameters other)
        {
            // Overwrite Lists completly    
            //  if this is to be changed this methode and contructor should explicitly initalize attribute AutoFunctionsSettings
            AutoFunctionsSettings = new List<AutoFunctionSettings>();
            AutoFunctionSelectedTileLists = new List<ISelectedTileList>();
            foreach (var autoFunction in other.AutoFunctionsSettings)
            {
                AutoFunctionsSettings.Add(autoFunction.Clone());
            }

            foreach (var tileList in other.AutoFunctionSelectedTileLists)
            {
                var newTileList = new SelectedTileList();
                newTileList.CopyFrom(tileList);
                AutoFunctionSelectedTileLists.Add(newTileList);
            }
        }

        // Catch Child Property Changed and route them as child Property Change
        private void Params_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var type = sender.GetType();
            if (nameOfProperty.ContainsKey(type))
            {
                OnPropertyChanged(nameOfProperty[type] + "." + e.PropertyName);
                OnPropertyChanged(nameOfProperty[type]);
            }
            else
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// Writes only size, detector, frame count and HDR, and returns the same instance it was
        /// given so calls can be chained; the column values such as Hfw and HighVoltage are not
        /// touched.
        /// </summary>
        public virtual ScanParams CopyToScanParams(ScanParams scanParams)
        {
            // Copy Acquisition settings too scan
            scanParams.Size = new Size(Resolution.Width, Resolution.Height);
            // The cast between the two DetectorMode enums goes by underlying value, so both enums
            // must keep matching numbers.
            scanParams.Detector = (SydaLia.Types.Aldalix.DetectorMode)Detector;
            scanParams.FrameCount = FrameCount;
            scanParams.Hdr = Hdr;
            return scanParams;
        }

        /// <summary>
        /// Does the reverse of CopyToScanParams for the same four fields.
        /// </summary>
        public void CopyFromScanParams(ScanParams scanParams)
        {
            Resolution = new ScanResolution(scanParams.Size.Width, scanParams.Size.Height);
            Detector = (DetectorMode)scanParams.Detector;
            FrameCount = scanParams.FrameCount;
            Hdr = scanParams.Hdr;
        }
    }
}
