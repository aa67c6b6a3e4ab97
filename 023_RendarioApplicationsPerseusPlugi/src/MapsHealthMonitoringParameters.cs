namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// MAPS health monitoring parameters
    /// </summary>
    internal static class MapsHealthMonitoringParameters
    {
        /// <summary>
        /// The image acquisition state parameter
        /// </summary>
        internal const string AcquisitionState = "AcquisitionState";

        /// <summary>
        /// The EDS acquisition state parameter
        /// </summary>
        internal const string EdsAcquisitionState = "EdsAcquisitionState";

        /// <summary>
        /// The stitching state parameter
        /// </summary>
        internal const string StitchingState = "StitchingState";

        /// <summary>
        /// The job state parameter
        /// </summary>
        internal const string JobState = "JobState";

        /// <summary>
        /// The application state parameter
        /// </summary>
        internal const string ApplicationState = "ApplicationState";

        /// <summary>
        /// The stage state parameter
        /// </summary>
        internal const string StageState = "StageState";

        /// <summary>
        /// The autoEucentric state parameter
        /// </summary>
        internal const string AutoEucentricState = "AutoEucentricState";

        /// <summary>
        /// The AutoFocus state parameter
        /// </summary>
        internal const string AutoFocusState = "AutoFocusState";

        /// <summary>
        /// The OptiStem state parameter
        /// </summary>
        internal const string OptiStemState = "OptiStemState";

        /// <summary>
        /// The global alignment state parameter
        /// </summary>
        internal const string GlobalAlignmentState = "GlobalAlignmentState";

        /// <summary>
        /// The local alignment state parameter
        /// </summary>
        internal const string LocalAlignmentState = "LocalAlignmentState";

        /// <summary>
        /// The magnification alignment state parameter
        /// </summary>
        internal const string MagnificationAlignmentState = "MagnificationAlignmentState";

        /// <summary>
        /// The stage x-axis position parameter
        /// </summary>
        internal const string StagePositionX = "StagePositionX";

        /// <summary>
        /// The stage y-axis position parameter
        /// </summary>
        internal const string StagePositionY = "StagePositionY";

        /// <summary>
        /// The stage z-axis position parameter
        /// </summary>
        internal const string StagePositionZ = "StagePositionZ";

        /// <summary>
        /// Gets the maps parameter set.
        /// </summary>
        internal static Dictionary<Type, Dictionary<string, object>> ParameterSet { get; } =
            new Dictionary<Type, Dictionary<string, object>>()
            {
                {
                    typeof(int),
                    new Dictionary<string, object>() // Initialized to idle
                    {
                        {
                            ApplicationState,
                            (int)ApplicationStates.Stopped
                        },
                        {
                            StitchingState,
                            (int)TaskStates.Idle
                        },
                        {
                            AcquisitionState,
                            (int)TaskStates.Idle
                        },
                        {
                            EdsAcquisitionState,
                            (int)TaskStates.Idle
                        },
                        {
                            StageState,
                            (int)StageStates.Idle
                        },
                        {
                            JobState,
                            (int)TaskStates.Idle
                        },
                        {
                            AutoEucentricState,
                            (int)TaskStates.Idle
                        },
                        {
                            AutoFocusState,
                            (int)TaskStates.Idle
                        },
                        {
                            OptiStemState,
                            (int)TaskStates.Idle
                        },
                        {
                            GlobalAlignmentState,
                            (int)TaskStates.Idle
                        },
                        {
                            LocalAlignmentState,
                            (int)TaskStates.Idle
                        },
                        {
                            MagnificationAlignmentState,
                            (int)TaskStates.Idle
                        },
                    }
                },
                {
                    typeof(double),
                    new Dictionary<string, object>() // Initialized to 0
                    {
                        {
                            StagePositionX,
                            0.0
                        },
                        {
                            StagePositionY,
                            0.0
                        },
                        {
                            StagePositionZ,
                            0.0
                        }
                    }
                }
            };
    }
}
