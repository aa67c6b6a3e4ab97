/*
 * Converts the server's state enums for the fluorescent screens, the vibration isolation system,
 * the monochromator and the specimen holder into the instrument model's values, with one switch
 * per server enum. Most switches have a case for each value they know and throw OmpException
 * through Unknown for anything else. The two screen conversions differ from that: the large screen
 * gives no position for an unmapped state, and the small screen throws ScreenException.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Types;
using IomFluscreenRCW;
using IomIVISRCW;
using IomMonochromatorRCW;
using IomStageRCW;

namespace TemApp.OneOmp.IOM4.Extensions
{
    /// <summary>
    /// Mappings of the server's device states (screens, vibration isolation, monochromator) and
    /// specimen holder kinds to the instrument model's. A server value the model has no value for
    /// throws <see cref="OmpException"/>, except the screen's, whose unknown and moving states have
    /// no position (null).
    /// </summary>
    public static class DeviceStateExtensions
    {
        /// <summary>
        /// Only inserted and retracted are positions; every other insertion state returns null, so
        /// callers handle a missing position rather than an exception.
        /// </summary>
        public static ScreenPosition? ToOmpScreenPosition(this enFluScreenInsertionState state)
        {
            switch (state)
            {
                case enFluScreenInsertionState.enFluScreenInsertionState_Inserted:
                    return ScreenPosition.Inserted;
                case enFluScreenInsertionState.enFluScreenInsertionState_Retracted:
                    return ScreenPosition.Retracted;
                default:
                    return null;
            }
        }

        /// <summary>The small screen in the beam is screen A; out of it, the beam falls on screen B.</summary>
        public static SmallScreenPosition ToOmpSmallScreenPosition(this enFluScreenInsertionState state)
        {
            // Reads the same insertion enum as the large screen but throws ScreenException, not
            // OmpException, for any state other than inserted or retracted. No state of the small
            // screen therefore reads as a missing position.
            switch (state)
            {
                case enFluScreenInsertionState.enFluScreenInsertionState_Inserted:
                    return SmallScreenPosition.ScreenA;
                case enFluScreenInsertionState.enFluScreenInsertionState_Retracted:
                    return SmallScreenPosition.ScreenB;
                default:
                    throw new ScreenException($"Small screen insertion state {state} has no position.");
            }
        }

        public static IvisState ToOmpIvisState(this enIVISState state)
        {
            // All five listed states map to their namesakes, including Unknown and Error, which
            // are returned as values; only a server value outside these five throws.
            switch (state)
            {
                case enIVISState.enIVISState_Unknown:
                    return IvisState.Unknown;
                case enIVISState.enIVISState_Landed:
                    return IvisState.Landed;
                case enIVISState.enIVISState_Floating:
                    return IvisState.Floating;
                case enIVISState.enIVISState_Moving:
                    return IvisState.Moving;
                case enIVISState.enIVISState_Error:
                    return IvisState.Error;
                default:
                    throw Unknown(state);
            }
        }

        public static MonochromatorState ToOmpMonochromatorState(this enMonochromatorState state)
        {
            // Only off and on are known; any other monochromator state throws rather than reading
            // as off.
            switch (state)
            {
                case enMonochromatorState.enMonochromatorState_Off:
                    return MonochromatorState.Off;
                case enMonochromatorState.enMonochromatorState_On:
                    return MonochromatorState.On;
                default:
                    throw Unknown(state);
            }
        }

        public static Holder ToOmpHolder(this enSpecimenHolderType type)
        {
            // Only none and the three holder kinds listed are known; any other holder type throws.
            switch (type)
            {
                case enSpecimenHolderType.enSpecimenHolderType_None:
                    return Holder.None;
                case enSpecimenHolderType.enSpecimenHolderType_SingleTilt:
                    return Holder.Psh_SingleTilt;
                case enSpecimenHolderType.enSpecimenHolderType_DoubleTilt:
                    return Holder.Psh_DoubleTilt;
                case enSpecimenHolderType.enSpecimenHolderType_LowBackgroundTomography:
                    return Holder.Psh_LowBackgroundTomography;
                default:
                    throw Unknown(type);
            }
        }

        public static HolderAxisType ToOmpHolderAxisType(this enSpecimenHolderAxisType type)
        {
            // None, Alpha and AlphaBeta map to their namesakes; any other axis type throws.
            switch (type)
            {
                case enSpecimenHolderAxisType.enSpecimenHolderAxisType_None:
                    return HolderAxisType.None;
                case enSpecimenHolderAxisType.enSpecimenHolderAxisType_Alpha:
                    return HolderAxisType.Alpha;
                case enSpecimenHolderAxisType.enSpecimenHolderAxisType_AlphaBeta:
                    return HolderAxisType.AlphaBeta;
                default:
                    throw Unknown(type);
            }
        }

        public static HolderAxisMovement ToOmpHolderAxisMovement(this enSpecimenHolderAxisMovement movement)
        {
            // None, Tilt and Rotation map across; any other movement throws.
            switch (movement)
            {
                case enSpecimenHolderAxisMovement.enSpecimenHolderAxisMovement_None:
                    return HolderAxisMovement.None;
                case enSpecimenHolderAxisMovement.enSpecimenHolderAxisMovement_Tilt:
                    return HolderAxisMovement.Tilt;
                case enSpecimenHolderAxisMovement.enSpecimenHolderAxisMovement_Rotation:
                    return HolderAxisMovement.Rotation;
                default:
                    throw Unknown(movement);
            }
        }

        private static OmpException Unknown<T>(T value)
        {
            // Same message shape as ColumnModeExtensions.Unknown, giving the enum's type name and
            // the value. It is returned so callers can write throw Unknown(x).
            return new OmpException($"{typeof(T).Name} '{value}' has no counterpart.");
        }
    }
}
