/*
 * Two managed interfaces: one for beam positioning and coordinate calls, one for reading the
 * segments of a four-segment detector. Their members carry COM marshalling attributes, but the
 * interfaces themselves have no Guid or ComImport. Positions and image positions go in by
 * reference and are marked In. Every IDBBeamPositioning method is void, so its results come back
 * through out parameters. The conversion calls take an enCoordinateSystemType that names the
 * target system, so one Position can be read in raw, mapped, specimen, image or beam terms. The
 * IQuadBSD2 properties are get-only and hand each segment back as an interface reference.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInstrument
{
    /// <summary>
    /// The interface that DBIonBeamPositioningClass, DBElectronBeamPositioningClass implement; its
    /// members are the ones those classes implement explicitly. Its Guid does not show, so it is
    /// declared without ComImport.
    /// </summary>
    public interface IDBBeamPositioning
    {
        /// <summary>
        /// Target is passed by reference but marked In, so it travels one way only. The position
        /// actually aimed at, the expected duration in seconds and the Limited indicator all come
        /// back through the three out parameters.
        /// </summary>
        void Move([System.Runtime.InteropServices.InAttribute()] ref Position Target, [System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.OutAttribute()] out Position ActualTarget, [System.Runtime.InteropServices.OutAttribute()] out float ExpectedTimeInSeconds, [System.Runtime.InteropServices.OutAttribute()] out int Limited);

        void StartTrack([System.Runtime.InteropServices.InAttribute()] ref Position TargetAfter1Sec);

        void ImageGet([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position, [System.Runtime.InteropServices.InAttribute()] int Flags);

        void ImageTrack([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);

        void ImageShift([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);

        void ImageAlign([System.Runtime.InteropServices.InAttribute()] ref Position Pos1, [System.Runtime.InteropServices.InAttribute()] ref Position Pos2, [System.Runtime.InteropServices.InAttribute()] int AxesMask);

        void ResetBeamShift([System.Runtime.InteropServices.InAttribute()] bool bCompensate);

        /// <summary>
        /// ImageConvert, GetPosition and ConvertCoordinates each take the wanted
        /// enCoordinateSystemType and fill an out Position, so the caller picks the target system
        /// on every call.
        /// </summary>
        void ImageConvert([System.Runtime.InteropServices.InAttribute()] ref ImagePos ImagePosition, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);

        void GetPosition([System.Runtime.InteropServices.InAttribute()] enPositionType PosType, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Pos);

        void ConvertCoordinates([System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.InAttribute()] ref Position Pos, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);

        /// <summary>
        /// Both arrays are marshalled as C-style arrays with SizeConst 3, a fixed element count.
        /// Points is a separate argument, and no SizeParamIndex links it to the arrays.
        /// </summary>
        void SetUserAlignment([System.Runtime.InteropServices.InAttribute()] int Points, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] Specimen, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] UserUnit);

        /// <summary>
        /// Compensate is optional; a caller that leaves it out passes false.
        /// </summary>
        void SetCompensation([System.Runtime.InteropServices.InAttribute()] ref Position Compensation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Compensate);

        void GetCompensation([System.Runtime.InteropServices.OutAttribute()] out Position Compensation);

        void LoadStageMapData();

        void RotateCompucentric([System.Runtime.InteropServices.InAttribute()] double Rotation, [System.Runtime.InteropServices.InAttribute()] bool Relative, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);

        void CoupleZToFWD();

        void HeightMapInvalidate();
    }

    /// <summary>
    /// The interface that QuadBSDClass implements; its members are the ones that class implements
    /// explicitly. Its Guid does not show, so it is declared without ComImport.
    /// </summary>
    public interface IQuadBSD2
    {
        /// <summary>
        /// Each getter carries InternalCall and returns its Segment marshalled as an interface
        /// pointer; A, b, C and D differ only in name.
        /// </summary>
        Segment A {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get; }

        Segment b {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get; }

        Segment C {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get; }

        Segment D {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get; }
    }
}
