/*
 * Receives pattern-engine notifications through the IPatternEngineEvents interface and forwards
 * each one to a delegate held in a public field of IPatternEngineEvents_SinkHelper. Code in the
 * same assembly creates the helper, since the constructor is internal, and then assigns the
 * delegates it wants to receive. Every notification method reads its own field once, invokes it
 * with the arguments unchanged, and does nothing when that field is null. The attributes hide the
 * class from type-library browsing and stop COM interop from generating a class interface, so only
 * the implemented event interface is exposed.
 */
namespace Rendario.XT.Instrument.gen {
    [global::System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IPatternEngineEvents_SinkHelper : global::Rendario.XT.Instrument.gen.IPatternEngineEvents {
        
        /// <summary>
        /// Each public delegate field serves exactly one interface method of the same name. Null
        /// means the notification is dropped. Assigning a combined multicast delegate makes each
        /// target run in invocation order on every call.
        /// </summary>
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnProgressChangedEventHandler m_OnProgressChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnActivePatternChangedEventHandler m_OnActivePatternChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnPatternProgressChangedEventHandler m_OnPatternProgressChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnRemainingTimeChangedEventHandler m_OnRemainingTimeChangedDelegate;
        
        /// <summary>
        /// The inter-line and intra-line cleaning notifications use separate fields, so one
        /// subscriber can take one without the other. Both pass a double that is forwarded as
        /// received.
        /// </summary>
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionInterLineProgressChangedEventHandler m_OnCleaningCrossSectionInterLineProgressChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionIntraLineProgressChangedEventHandler m_OnCleaningCrossSectionIntraLineProgressChangedDelegate;
        
        /// <summary>
        /// These two cleaning events, next line and previous line, carry no data. Their handlers
        /// are invoked with no arguments.
        /// </summary>
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionForcedToNextLineEventHandler m_OnCleaningCrossSectionForcedToNextLineDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnElapsedTimeChangedEventHandler m_OnElapsedTimeChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionForcedToPreviousLineEventHandler m_OnCleaningCrossSectionForcedToPreviousLineDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnPatternProgressFloatChangedEventHandler m_OnPatternProgressFloatChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnPatternPassesDoneChangedEventHandler m_OnPatternPassesDoneChangedDelegate;
        
        public global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnEndpointDetectedEventHandler m_OnEndpointDetectedDelegate;
        
        /// <summary>
        /// Only the constructor touches this int, setting it to 0. Nothing else in this class reads
        /// or writes it, so any meaning it has is given by code that holds the helper.
        /// </summary>
        public int m_dwCookie;

        // Handlers for events

        public void OnStateChanged(global::Rendario.XT.Instrument.gen.enPatterningState state) {
            // Copying the field into a local before the null check means a null assigned by
            // another thread between the check and the call cannot cause a NullReferenceException.
            // The local keeps whichever delegate was present when it was read.
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnStateChangedEventHandler onStateChangedEventHandler = m_OnStateChangedDelegate;
            if (onStateChangedEventHandler != null) {
                // An exception thrown by the subscriber is not caught here. It propagates to
                // whoever called OnStateChanged. In a multicast delegate, the targets after the
                // throwing one do not run.
                onStateChangedEventHandler(state);
                return;
            }
        }

        /// <summary>
        /// This progress value is an int and is passed through with no scaling or range check. For
        /// example, 42 arrives at the subscriber as 42.
        /// </summary>
        public void OnProgressChanged(int progress) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnProgressChangedEventHandler onProgressChangedEventHandler = m_OnProgressChangedDelegate;
            if (onProgressChangedEventHandler != null) {
                onProgressChangedEventHandler(progress);
                return;
            }
        }

        /// <summary>
        /// The index is handed on as-is. No bounds check is made against any pattern list.
        /// </summary>
        public void OnActivePatternChanged(int patternIndex) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnActivePatternChangedEventHandler onActivePatternChangedEventHandler = m_OnActivePatternChangedDelegate;
            if (onActivePatternChangedEventHandler != null) {
                onActivePatternChangedEventHandler(patternIndex);
                return;
            }
        }

        public void OnPatternProgressChanged(int progress) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnPatternProgressChangedEventHandler onPatternProgressChangedEventHandler = m_OnPatternProgressChangedDelegate;
            if (onPatternProgressChangedEventHandler != null) {
                onPatternProgressChangedEventHandler(progress);
                return;
            }
        }

        /// <summary>
        /// Remaining time and elapsed time are plain doubles. No unit conversion or clamping
        /// happens here, so negative or NaN values reach the subscriber unchanged.
        /// </summary>
        public void OnRemainingTimeChanged(double remainingTime) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnRemainingTimeChangedEventHandler onRemainingTimeChangedEventHandler = m_OnRemainingTimeChangedDelegate;
            if (onRemainingTimeChangedEventHandler != null) {
                onRemainingTimeChangedEventHandler(remainingTime);
                return;
            }
        }

        public void OnCleaningCrossSectionInterLineProgressChanged(double progress) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionInterLineProgressChangedEventHandler onCleaningCrossSectionInterLineProgressChangedEventHandler = m_OnCleaningCrossSectionInterLineProgressChangedDelegate;
            if (onCleaningCrossSectionInterLineProgressChangedEventHandler != null) {
                onCleaningCrossSectionInterLineProgressChangedEventHandler(progress);
                return;
            }
        }

        public void OnCleaningCrossSectionIntraLineProgressChanged(double progress) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionIntraLineProgressChangedEventHandler onCleaningCrossSectionIntraLineProgressChangedEventHandler = m_OnCleaningCrossSectionIntraLineProgressChangedDelegate;
            if (onCleaningCrossSectionIntraLineProgressChangedEventHandler != null) {
                onCleaningCrossSectionIntraLineProgressChangedEventHandler(progress);
                return;
            }
        }

        public void OnCleaningCrossSectionForcedToNextLine() {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionForcedToNextLineEventHandler onCleaningCrossSectionForcedToNextLineEventHandler = m_OnCleaningCrossSectionForcedToNextLineDelegate;
            if (onCleaningCrossSectionForcedToNextLineEventHandler != null) {
                onCleaningCrossSectionForcedToNextLineEventHandler();
                return;
            }
        }

        public void OnElapsedTimeChanged(double elapsedTime) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnElapsedTimeChangedEventHandler onElapsedTimeChangedEventHandler = m_OnElapsedTimeChangedDelegate;
            if (onElapsedTimeChangedEventHandler != null) {
                onElapsedTimeChangedEventHandler(elapsedTime);
                return;
            }
        }

        public void OnCleaningCrossSectionForcedToPreviousLine() {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnCleaningCrossSectionForcedToPreviousLineEventHandler onCleaningCrossSectionForcedToPreviousLineEventHandler = m_OnCleaningCrossSectionForcedToPreviousLineDelegate;
            if (onCleaningCrossSectionForcedToPreviousLineEventHandler != null) {
                onCleaningCrossSectionForcedToPreviousLineEventHandler();
                return;
            }
        }

        /// <summary>
        /// The double form of pattern progress uses its own field, separate from the int form in
        /// OnPatternProgressChanged. A subscriber that wants both must assign both fields.
        /// </summary>
        public void OnPatternProgressFloatChanged(double progress) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnPatternProgressFloatChangedEventHandler onPatternProgressFloatChangedEventHandler = m_OnPatternProgressFloatChangedDelegate;
            if (onPatternProgressFloatChangedEventHandler != null) {
                onPatternProgressFloatChangedEventHandler(progress);
                return;
            }
        }

        /// <summary>
        /// Passes done is typed as a double rather than a count, so fractional values such as 2.5
        /// are forwarded intact.
        /// </summary>
        public void OnPatternPassesDoneChanged(double passesDone) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnPatternPassesDoneChangedEventHandler onPatternPassesDoneChangedEventHandler = m_OnPatternPassesDoneChangedDelegate;
            if (onPatternPassesDoneChangedEventHandler != null) {
                onPatternPassesDoneChangedEventHandler(passesDone);
                return;
            }
        }

        /// <summary>
        /// All four arguments reach the subscriber in the same order: detected flag, signal type,
        /// endpoint type, value. Enum values outside the defined members are not filtered.
        /// </summary>
        public void OnEndpointDetected(bool detected, global::Rendario.XT.Instrument.gen.enEndpointDetectionSignalType signalType, global::Rendario.XT.Instrument.gen.enEndpointDetectionEndpointType endpointType, int value) {
            global::Rendario.XT.Instrument.gen.IPatternEngineEvents_OnEndpointDetectedEventHandler onEndpointDetectedEventHandler = m_OnEndpointDetectedDelegate;
            if (onEndpointDetectedEventHandler != null) {
                onEndpointDetectedEventHandler(detected, signalType, endpointType, value);
                return;
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, instances can only be created inside this assembly.
        /// Outside code can still assign the public delegate fields on an instance it is given.
        /// </summary>
        internal IPatternEngineEvents_SinkHelper() {
            // These assignments restate the defaults the runtime already gives the fields. A new
            // helper therefore starts with every notification dropped until a delegate is
            // assigned.
            m_dwCookie = 0;
            m_OnStateChangedDelegate = null;
            m_OnProgressChangedDelegate = null;
            m_OnActivePatternChangedDelegate = null;
            m_OnPatternProgressChangedDelegate = null;
            m_OnRemainingTimeChangedDelegate = null;
            m_OnCleaningCrossSectionInterLineProgressChangedDelegate = null;
            m_OnCleaningCrossSectionIntraLineProgressChangedDelegate = null;
            m_OnCleaningCrossSectionForcedToNextLineDelegate = null;
            m_OnElapsedTimeChangedDelegate = null;
            m_OnCleaningCrossSectionForcedToPreviousLineDelegate = null;
            m_OnPatternProgressFloatChangedDelegate = null;
            m_OnPatternPassesDoneChangedDelegate = null;
            m_OnEndpointDetectedDelegate = null;
        }
    }
}
