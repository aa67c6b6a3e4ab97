/*
 * Defines the named stages a long-running job can report, each with a status message, an initial
 * update text and a flag for whether progress is available. Every stage is a subclass of
 * ProgressState<T> that passes itself as T, so Equals treats any two instances of the same stage
 * type as equal whatever their update text. ProgressStates keeps one static instance for most
 * stages, and because UpdateStatusMessage changes UpdateText in place, a change made through a
 * shared instance is seen by every holder of it.
 */
using Rendario.Applications.NanoMineral.BasicTypes;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    /// <summary>
    /// ProgressAvailable, StatusMessage and UpdateText have private setters; only UpdateText
    /// changes after construction, through UpdateStatusMessage.
    /// </summary>
    public class ProgressState<T> : IProgressState
    {
        public bool ProgressAvailable { get; private set; }
        public string StatusMessage { get; private set; }
        public string UpdateText { get; private set; }

        /// <summary>
        /// Protected, so states are built only through the stage subclasses; updateText defaults to
        /// empty.
        /// </summary>
        protected ProgressState(bool progressAvailable, string statusMessage, string updateText = "")
        {
            ProgressAvailable = progressAvailable;
            StatusMessage = statusMessage;
            UpdateText = updateText;
        }
        /// <summary>
        /// Equality ignores all three properties: any ReadyProgressState equals any other
        /// ReadyProgressState, and an object of a type derived from T also counts as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            return obj is T;
        }
        /// <summary>
        /// The hash comes from StatusMessage, which is fixed per stage type except for the
        /// failed-classification state.
        /// </summary>
        public override int GetHashCode()
        {
            return StatusMessage.GetHashCode();
        }
        /// <summary>
        /// A null suffix leaves the text unchanged; any other value, even empty, replaces the whole
        /// text rather than appending to it.
        /// </summary>
        public void UpdateStatusMessage(string suffix)
        {
            if (suffix != null)
                UpdateText = suffix;
        }
    }

    /// <summary>
    /// The idle state: empty message and text, no progress.
    /// </summary>
    public class ReadyProgressState : ProgressState<ReadyProgressState>
    {
        public ReadyProgressState() : base(false, "", "")
        {
        }
    }

    public class ParsingDataProgressState : ProgressState<ParsingDataProgressState>
    {
        /// <summary>
        /// Its update text holds a {0} format placeholder, unlike the other stages;
        /// UpdateStatusMessage replaces it outright.
        /// </summary>
        public ParsingDataProgressState() : base(false,
            "Loading measurement metadata (this may take several seconds)...", "Read {0} lines"
        )
        {
        }
    }

    public class RenderBSEAndElementsProgressState : ProgressState<RenderBSEAndElementsProgressState>
    {
        /// <summary>
        /// Reports progress as available, like most stages; only the ready, parsing, loading,
        /// tileset and failed states pass false.
        /// </summary>
        public RenderBSEAndElementsProgressState() : base(true, "Rendering BSE and Existing Element Images...", "")
        {
        }
    }

    public class MineralListReductionProgressState : ProgressState<MineralListReductionProgressState>
    {
        public MineralListReductionProgressState() : base(true, "Running Global Mineral List Reduction...", "")
        {
        }
    }

    public class ElementalGenerationProgressState : ProgressState<ElementalGenerationProgressState>
    {
        public ElementalGenerationProgressState() : base(true, "Generating Elemental Images...", "")
        {
        }
    }

    public class ClassifyNoahProgressState : ProgressState<ClassifyNoahProgressState>
    {
        /// <summary>
        /// Its shown text describes spatial mineral list reduction, alongside the global reduction
        /// stage above.
        /// </summary>
        public ClassifyNoahProgressState() : base(true, "Running Spatial Mineral List Reduction...", "")
        {
        }
    }

    public class ClassifyFinalResultProgressState : ProgressState<ClassifyFinalResultProgressState>
    {
        public ClassifyFinalResultProgressState() : base(true, "Processing Final Result...", "")
        {
        }
    }
    /// <summary>
    /// One of the stages with no available progress, shown while existing data opens.
    /// </summary>
    public class LoadingDataProgressState : ProgressState<LoadingDataProgressState>
    {
        public LoadingDataProgressState() : base(false, "Opening existing data...", "")
        {
        }
    }

    public class CalculateModalMineralogyProgressState : ProgressState<CalculateModalMineralogyProgressState>
    {
        public CalculateModalMineralogyProgressState() : base(true, "Calculating modal mineralogy...", "")
        {
        }
    }

    /// <summary>
    /// Shows a textural-images message; ProgressStates has no shared instance of this stage, nor of
    /// the import, particle-saving and failed stages.
    /// </summary>
    public class GenerateCountRateProgressState : ProgressState<GenerateCountRateProgressState>
    {
        public GenerateCountRateProgressState() : base(true, "Generating textural images...", "")
        {
        }
    }

    public class DeletingOldDataProgressState : ProgressState<DeletingOldDataProgressState>
    {
        public DeletingOldDataProgressState() : base(true, "Clearing previous results...", "")
        {
        }
    }

    public class ClassifyFailedProgressState : ProgressState<ClassifyFailedProgressState>
    {
        /// <summary>
        /// The only stage taking an argument: the message is appended after a fixed prefix, so each
        /// failure has its own StatusMessage and hash code, and progress is reported as
        /// unavailable.
        /// </summary>
        public ClassifyFailedProgressState(string message) : base(false, "Classification failed - " + message, "")
        {
        }
    }

    public class RunningMineralAssociationCalculationProgressState : ProgressState<RunningMineralAssociationCalculationProgressState>
    {
        /// <summary>
        /// Its message is a bare "Running..." with no stage detail.
        /// </summary>
        public RunningMineralAssociationCalculationProgressState() : base(true, "Running...", "")
        {
        }
    }

    public class GenerateGrainDataState : ProgressState<GenerateGrainDataState>
    {
        public GenerateGrainDataState() : base(true, "Generating Grain Information...", "")
        {

        }
    }

    public class ParticulationProgressState : ProgressState<ParticulationProgressState>
    {
        /// <summary>
        /// Shares the progress-available flag with the grain stage above; each is a separate type,
        /// so the two never compare equal.
        /// </summary>
        public ParticulationProgressState() : base(true, "Generating Particle Information...", "")
        {

        }
    }

    public class LoadingTilesetProgressState : ProgressState<LoadingTilesetProgressState>
    {
        public LoadingTilesetProgressState() : base(false, "Opening Tileset...", "")
        {
        }
    }

    public class ImportDataProgressState : ProgressState<ImportDataProgressState>
    {
        public ImportDataProgressState() : base(true, "Importing data...", "")
        {
        }
    }

    public class CreatingMineralHistogramsState : ProgressState<CreatingMineralHistogramsState>
    {
        public CreatingMineralHistogramsState() : base(true, "Creating mineral histograms...", "")
        {
        }
    }

    public class CreateImagePyramidState : ProgressState<CreateImagePyramidState>
    {
        public CreateImagePyramidState() : base(true, "Creating image pyramids...", "")
        {
        }
    }

    public class ApplyingRecipeToMineralAnalyserState : ProgressState<ApplyingRecipeToMineralAnalyserState>
    {
        public ApplyingRecipeToMineralAnalyserState() : base(true, "Applying recipe to mineral analyser...", "")
        {
        }
    }

    public class LoadingRecipeAndComputingVariationsState : ProgressState<LoadingRecipeAndComputingVariationsState>
    {
        public LoadingRecipeAndComputingVariationsState() : base(true,
            "Loading recipe and computing variations...", "")
        {
        }
    }

    public class SavingRecipeToTileSetState : ProgressState<SavingRecipeToTileSetState>
    {
        /// <summary>
        /// Shown while a recipe is written into the destination database.
        /// </summary>
        public SavingRecipeToTileSetState() : base(true, "Saving recipe into destination database...", "")
        {
        }
    }

    public class CopyingRecipeFromMreDatabaseState : ProgressState<CopyingRecipeFromMreDatabaseState>
    {
        public CopyingRecipeFromMreDatabaseState() : base(true, "Copying recipe from reference database...", "")
        {
        }
    }

    public class SavingParticleDataState : ProgressState<SavingParticleDataState>
    {
        public SavingParticleDataState() : base(true, "Writing particle data...", "")
        {
        }
    }

    /// <summary>
    /// Shared singletons for most stages; the fields are public, static and not readonly, so any
    /// code can replace an instance, and Equals still holds between a replacement and another
    /// object of the same type.
    /// </summary>
    public class ProgressStates
    {
        /// <summary>
        /// These instances are created once, before a field is first read, so every reader sees the
        /// same object until a field is reassigned.
        /// </summary>
        public static ReadyProgressState ReadyProgressState = new ReadyProgressState();
        public static ParsingDataProgressState ParsingDataProgressState = new ParsingDataProgressState();
        public static RenderBSEAndElementsProgressState RenderBSEAndElementsProgressState =
            new RenderBSEAndElementsProgressState();

        public static ElementalGenerationProgressState ElementalGenerationProgressState =
            new ElementalGenerationProgressState();

        public static MineralListReductionProgressState MineralListReductionProgressState =
            new MineralListReductionProgressState();

        public static ClassifyNoahProgressState ClassifyNoahProgressState = new ClassifyNoahProgressState();
        public static ClassifyFinalResultProgressState ClassifyFinalResultProgressState = new ClassifyFinalResultProgressState();
        public static LoadingDataProgressState LoadingDataProgressState = new LoadingDataProgressState();

        public static CalculateModalMineralogyProgressState CalculateModalMineralogyProgressState =
            new CalculateModalMineralogyProgressState();

        public static DeletingOldDataProgressState DeletingOldDataProgressState = new DeletingOldDataProgressState();

        /// <summary>
        /// The field name is singular while its type name is plural; callers use the field name.
        /// </summary>
        public static CreatingMineralHistogramsState CreatingMineralHistogramState =
            new CreatingMineralHistogramsState();

        public static CreateImagePyramidState CreateImagePyramidState = new CreateImagePyramidState();

        public static ApplyingRecipeToMineralAnalyserState ApplyingRecipeToMineralAnalyserState =
            new ApplyingRecipeToMineralAnalyserState();

        public static LoadingRecipeAndComputingVariationsState LoadingRecipeAndComputingVariationsState =
            new LoadingRecipeAndComputingVariationsState();

        public static SavingRecipeToTileSetState SavingRecipeToTileSetState = new SavingRecipeToTileSetState();

        public static CopyingRecipeFromMreDatabaseState CopyingRecipeFromMreDatabaseState =
            new CopyingRecipeFromMreDatabaseState();

        public static RunningMineralAssociationCalculationProgressState RunningMineralAssociationCalculationProgressState =
            new RunningMineralAssociationCalculationProgressState();

        public static GenerateGrainDataState GenerateGrainDataState = new GenerateGrainDataState();

        public static ParticulationProgressState ParticulationProgressState = new ParticulationProgressState();

        public static LoadingTilesetProgressState LoadingTilesetProgressState = new LoadingTilesetProgressState();
    }
}
