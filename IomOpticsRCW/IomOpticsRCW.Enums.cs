namespace IomOpticsRCW
{
    /// <summary>
    /// The enums of the optics library. Callers spell their members in several ways (en_X_Y,
    /// enType_Y, short upper-case, bare); each spelling a caller uses is here, and spellings that
    /// mean one value are aliases of it. Only the members the callers name.
    /// </summary>
    public enum enColumnOperatingMode
    {
        en_COLOPMODE_IMAGING = 0,
        en_COLOPMODE_IMAGING_SCANNING = 1
    }

    /// <summary>
    /// Off and Submode are the projector modes the STEM magnification is read in: the projection
    /// system's magnification in Off, the scan field of view in Submode. The instrument sets imaging
    /// for TEM and diffraction for STEM, so Off is imaging and Submode diffraction.
    /// </summary>
    public enum enProjectorMode
    {
        en_PROJMODE_IMAGING = 0,
        Off = en_PROJMODE_IMAGING,
        en_PROJMODE_DIFFRACTION = 1,
        Submode = en_PROJMODE_DIFFRACTION
    }

    public enum enProbeMode
    {
        en_PROBEMODE_NANOPROBE = 0,
        en_PROBEMODE_MICROPROBE = 1
    }

    /// <summary>
    /// No illumination mode: unknown, none and off are one value.
    /// </summary>
    public enum enIlluminationMode_e
    {
        en_ILLUMODE_UNKNOWN = 0,
        enIlluminationMode_None = en_ILLUMODE_UNKNOWN,
        IM_OFF = en_ILLUMODE_UNKNOWN,
        en_ILLUMODE_PROBE = 1,
        en_ILLUMODE_SCAN = 2,
        en_ILLUMODE_FREE = 3
    }

    public enum enIlluminationProbeSubMode
    {
        enIlluminationProbeSubMode_Off = 0,
        en_ILLUPROBE_NANO = 1,
        en_ILLUPROBE_MICRO = 2
    }

    /// <summary>
    /// The sub-modes of the free illumination: one condenser lens switched off (C2 or C3), or the
    /// fringe-free illumination.
    /// </summary>
    public enum enIlluminationFreeSubMode
    {
        en_ILLUFREE_NONE = 0,
        enIlluminationFreeSubMode_Off = en_ILLUFREE_NONE,
        ILM_OFF = en_ILLUFREE_NONE,
        en_ILLUFREE_C2_OFF = 1,
        en_ILLUFREE_C3_OFF = 2,
        en_ILLUFREE_FRINGEFREE = 3
    }

    public enum enZoomMode
    {
        OFF = 0,
        JOG = 1
    }

    public enum enEftemMode
    {
        enEftemMode_Off = 0,
        enEftemMode_On = 1
    }

    public enum enStemModeConfig
    {
        enStemModeConfig_MicroProbe = 0,
        enStemModeConfig_IlluminationModeFringeFree = 1
    }

    /// <summary>
    /// BeamShift is the beam DC deflector and GunShift the gun DC deflector, apart from the beam AC
    /// and condenser DC deflectors.
    /// </summary>
    public enum enDeflector
    {
        enDeflector_BeamAc = 0,
        enDeflector_CondenserDc = 1,
        BeamShift = 2,
        GunShift = 3
    }

    public enum enLens
    {
        C2 = 0,
        C3 = 1,
        enLens_C3 = C3,
        MiniCondenser = 2,
        enLens_Objective = 3
    }

    public enum enStigmator
    {
        Condenser = 0,
        Gun = 1
    }

    /// <summary>
    /// The STEM focus strategy, the objective lens mode and type, and the lens groups that
    /// normalisation takes, with the values the callers' mapping extensions name.
    /// </summary>
    public enum enStemFocusStrategy
    {
        enStemFocusStrategy_Objective = 0,
        enStemFocusStrategy_ObjectiveRaw = 1,
        enStemFocusStrategy_Intensity = 2
    }

    public enum enObjectiveLensMode
    {
        enObjectiveLensMode_ImageDominated = 0,
        enObjectiveLensMode_ProbeDominated = 1,
        enObjectiveLensMode_Stem = 2
    }

    public enum enObjectiveLensType
    {
        enObjectiveLensType_HighResolutionPole = 0
    }

    public enum enNormalizationProperty
    {
        enNormalizationProperty_Condenser = 0,
        enNormalizationProperty_Objective = 1,
        enNormalizationProperty_Projector = 2
    }

    public enum enBeamStopperState
    {
        enBeamStopperState_Unknown = 0,
        enBeamStopperState_Retracted = 1,
        enBeamStopperState_Inserted = 2,
        enBeamStopperState_Moving = 3
    }
}
