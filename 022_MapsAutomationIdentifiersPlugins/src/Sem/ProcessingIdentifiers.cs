/*
 * String constants for the Sem processing controls, each formed from "SemProcessingIdentifiers"
 * and the member name. The class holds no state or methods. Callers compare these values by exact
 * text, so a change here only takes effect in assemblies rebuilt against it, because const values
 * are copied in at compile time.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class ProcessingIdentifiers
    {
        public const string ProcessingSetupControl = "SemProcessingIdentifiersProcessingSetupControl";

        public const string ProcessAfterAcquisitionCheckBox = "SemProcessingIdentifiersProcessAfterAcquisitionCheckBox";

        public const string KeepIntermediateFolderCheckBox = "SemProcessingIdentifiersKeepIntermediateFolderCheckBox";

        public const string DenoisingCheckBox = "SemProcessingIdentifiersDenoisingCheckBox";

        public const string DenoisingMedianStrengthTextBox = "SemProcessingIdentifiersDenoisingMedianStrengthTextBox";

        public const string DenoisingGaussianBlurTextBox = "SemProcessingIdentifiersDenoisingGaussianBlurTextBox";

        public const string ImageNormalizationCheckBox = "SemProcessingIdentifiersImageNormalizationCheckBox";

        public const string ImageNormalizationClippingTextBox = "SemProcessingIdentifiersImageNormalizationClippingTextBox";

        public const string ImageRegistrationCheckBox = "SemProcessingIdentifiersImageRegistrationCheckBox";

        public const string SlicesRegistrationTypeComboBox = "SemProcessingIdentifiersSlicesRegistrationTypeComboBox";

        public const string DeconvolutionCheckBox = "SemProcessingIdentifiersDeconvolutionCheckBox";

        public const string SeamPositionComboBox = "SemProcessingIdentifiersSeamPositionComboBox";

        /// <summary>
        /// The two Fill items are standalone strings with the same prefix as SeamPositionComboBox.
        /// Nothing in their values links them to that combo box.
        /// </summary>
        public const string FillHalfComboBoxItem = "SemProcessingIdentifiersFillHalfComboBoxItem";

        public const string FillWholeComboBoxItem = "SemProcessingIdentifiersFillWholeComboBoxItem";

        public const string BlendingCheckBox = "SemProcessingIdentifiersBlendingCheckBox";

        public const string StartButton = "SemProcessingIdentifiersStartButton";

        public const string PauseButton = "SemProcessingIdentifiersPauseButton";

        /// <summary>
        /// This value is "SemProcessingIdentifiersResetButton", distinct from the AutoFunctions
        /// ResetButton value. Code that writes ResetButton must therefore qualify it with its
        /// class, or it cannot tell which one it means.
        /// </summary>
        public const string ResetButton = "SemProcessingIdentifiersResetButton";

        public const string ProcessingStatusControl = "SemProcessingIdentifiersProcessingStatusControl";

        public const string PlaneStatusTextBox = "SemProcessingIdentifiersPlaneStatusTextBox";

        public const string RangeOfProcessingTextBox = "SemProcessingIdentifiersRangeOfProcessingTextBox";
    }
}
