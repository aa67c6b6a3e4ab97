/*
 * Declares COM interfaces that managed code uses to drive native pattern and raster objects
 * through runtime-callable wrappers. IMdlPattern reads and writes per-pattern settings such as
 * geometry, offset, rotation, zoom, dwell, pitch, beam blanking, milling options, raw and image
 * data, and scan timing, each addressed by an integer index argument. IMdlPatternList creates,
 * deletes, copies and moves patterns, maps IDs to indices, and holds list-wide time, repeat, range
 * and pause settings. IMdlPatternListGroup hands out lists by index and keeps an active list per
 * beam index. IMdlRasterParameters sets and reads interlacing and line integration. Warning 1591
 * (missing XML comment on public members) is turned off for these declarations and restored after
 * them.
 */
#pragma warning disable 1591

namespace LibImagePipeline
{
    /// <summary>
    /// TypeLibType 256 is the OLE-automation flag, and InterfaceType 1 makes this an IUnknown-based
    /// interface with no IDispatch, so calls bind early through the vtable and not by name. The
    /// runtime maps each declared method to a vtable slot in declaration order. Inserting, removing
    /// or reordering methods in this interface therefore sends calls to the wrong native entry. The
    /// Guid is the interface ID passed to QueryInterface when a wrapper is cast to this type.
    /// Changing it makes that cast fail.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.Guid("70DE8FEB-3B30-4C7F-B013-73AB7E2E8F92")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IMdlPattern
    {
        /// <summary>
        /// InternalCall with ComImport means there is no managed body, and the call goes straight
        /// to the native method. PreserveSig is not set, so a failing HRESULT from the native side
        /// is raised as a managed exception, not returned. A bad nIndex surfaces that way if the
        /// native code rejects it. The four Move methods take only the index of the pattern to
        /// move, and the new position is decided on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveUp([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveDown([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveTop([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveBottom([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// The ID is a separate integer from the position index used by every method here.
        /// IMdlPatternList.GetIndexForID and DeletePatternByID accept such an ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetID([System.Runtime.InteropServices.In()] int nIndex, [System.Runtime.InteropServices.In()] int nID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetID([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// The flag travels as a plain 32-bit int, not a bool. The marshaller passes whatever
        /// integer the caller gives and does no conversion to true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFlagForMill([System.Runtime.InteropServices.In()] int nIndex, [System.Runtime.InteropServices.In()] int bSelected);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFlagForMill([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Takes only an index and returns nothing, so any result is visible only through later
        /// getter calls or a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateMillData([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetType(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_Type enType);

        /// <summary>
        /// This is an overload by parameter list, so calling GetType() with no argument on a
        /// reference of this interface type still resolves to Object.GetType and returns a
        /// System.Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_Type GetType([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// The geometry object is marshalled as a COM interface pointer taken from its wrapper. The
        /// matching length is stored separately through SetGeometryDataLength.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGeometryData(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibCompositeImage.PatternShapeGeometryData pIPatternShapeGeometryData);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper. A null pointer
        /// from the native side comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LibCompositeImage.PatternShapeGeometryData GetGeometryData([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGeometryDataLength(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int dataLen);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetGeometryDataLength([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOffset(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dXoffset, 
            [System.Runtime.InteropServices.In()] double dYoffset);

        /// <summary>
        /// Without PreserveSig, the native method's final out-parameter becomes the managed return
        /// value. The X offset therefore arrives through the out argument and the other coordinate
        /// is the returned double, the reverse of SetOffset, which takes X then Y as arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOffset(
            [System.Runtime.InteropServices.In()] int nIndex, 
            out double dXoffset);

        /// <summary>
        /// Enum arguments cross as their underlying integer. C# does not check that a cast value is
        /// a defined member, so an undefined value reaches the native side unchanged. The same
        /// holds for every enum parameter in these interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGeometricSwapState(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_SwapGeom_State enGeometricState);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_SwapGeom_State GetGeometricSwapState([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGeometricRotationState(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_RotationGeom_State enGeometricState);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_RotationGeom_State GetGeometricRotationState([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Rotation and zoom are plain doubles. Each has a separate geometric state enum set
        /// through the neighbouring SetGeometric methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRotation([System.Runtime.InteropServices.In()] int nIndex, [System.Runtime.InteropServices.In()] double dRotationAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetRotation([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGeometricZoomState(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_ZoomGeom_State enGeometricState);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_ZoomGeom_State GetGeometricZoomState([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetZoom([System.Runtime.InteropServices.In()] int nIndex, [System.Runtime.InteropServices.In()] double dZoom);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetZoom([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Pattern_Dimensions is passed by value as declared. Its layout must match what the native
        /// method expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDimensions(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_Dimensions vDimensions);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_Dimensions GetDimensions([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Takes the minimum time before the maximum time. GetDwellTime returns them the other way
        /// round: the minimum through its out argument and the other time as its return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDwellTime(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dPatternMinTime, 
            [System.Runtime.InteropServices.In()] double dPatternMaxTime);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetDwellTime(
            [System.Runtime.InteropServices.In()] int nIndex, 
            out double dPatternMinTime);

        /// <summary>
        /// Takes an int enable flag, passed through unchanged like the other b-prefixed parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPitchXY([System.Runtime.InteropServices.In()] int nIndex, [System.Runtime.InteropServices.In()] int bEnable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPitchXY([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPitch(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dPatternPitchX, 
            [System.Runtime.InteropServices.In()] double dPatternPitchY);

        /// <summary>
        /// Follows the same out-then-return shape as GetOffset. The X pitch comes through the out
        /// argument and the remaining pitch value is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetPitch(
            [System.Runtime.InteropServices.In()] int nIndex, 
            out double dPatternPitchX);

        /// <summary>
        /// Has the same shape as GetPitch but is a separate native call. Its values can differ from
        /// what SetPitch stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetActualPitch(
            [System.Runtime.InteropServices.In()] int nIndex, 
            out double dPatternPitchX);

        /// <summary>
        /// Autoadjust and uniform steps are independent int flags, each with its own getter.
        /// Neither call here reads or sets the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPitchAutoadjust(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int bEnable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPitchAutoadjust([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPitchUniformSteps(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int bEnable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPitchUniformSteps([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// The before, after and inner blanking switches are int flags. Their durations are doubles
        /// set separately through the SetBeamBlankTime methods below. Setting a time does not set
        /// the flag, and setting the flag does not set a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamBlankBefore(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int bEnableBefore);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBeamBlankBefore([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamBlankAfter(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int bEnableAfter);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBeamBlankAfter([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamBlankInner(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int bEnableInner);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBeamBlankInner([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Passes a double time per pattern index. The value is readable back through
        /// GetBeamBlankTimeBefore.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamBlankTimeBefore(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dTimeBefore);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetBeamBlankTimeBefore([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamBlankTimeAfter(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dTimeAfter);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetBeamBlankTimeAfter([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamBlankTimeInner(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dTimeInner);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetBeamBlankTimeInner([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Orientation, mill type and frame type are three separate enums, each stored per index.
        /// The frame thickness double is set independently of the frame type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMillOrientation(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_Mill_Orientation enPatternMillOrientation);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_Mill_Orientation GetMillOrientation([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMillType(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_Mill_Type enPatternMillType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_Mill_Type GetMillType([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMillFrameType(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.Pattern_MillFrame_Type enPatternMillFrameType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Pattern_MillFrame_Type GetMillFrameType([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFrameThickness(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dThickness);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetFrameThickness([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Passes the position data as a COM interface pointer. Its length is kept by
        /// SetRawDataLenght and a granularity by SetRawDataGranularity, each a separate call with
        /// its own getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRawData(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibCompositeImage.PatternPositionData pIPatternPositionData);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LibCompositeImage.PatternPositionData GetRawData([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Stores a length as a plain int. Nothing in this signature ties it to the object passed
        /// to SetRawData, so callers keep the two consistent themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRawDataLenght(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int nDataLen);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRawDataLenght([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Takes the pattern index and an X and Y resolution, and returns a different interface
        /// type from GetRawData. The result is a wrapper, or null if the native pointer is null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LibCompositeImage.PatternImagePositionData GetImageData(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int nImageResolutionX, 
            [System.Runtime.InteropServices.In()] int nImageResolutionY);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRawDataGranularity(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int nGranularity);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRawDataGranularity([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// The managed string is converted to a BSTR for the duration of the call. A null string is
        /// passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFileName(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// The BSTR returned by the native method is copied into a managed string and freed by the
        /// marshaller, so the caller does not free anything.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFileName([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Frame time and refresh time come back through the two out arguments. The returned double
        /// is the native method's last out-parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetScanTime(
            [System.Runtime.InteropServices.In()] int nIndex, 
            out double dFrameTime, 
            out double dRefreshTime);

        /// <summary>
        /// Has the same shape as GetScanTime but is a separate native method. The two can return
        /// different figures for the same index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetApproximatedScanTime(
            [System.Runtime.InteropServices.In()] int nIndex, 
            out double dFrameTime, 
            out double dRefreshTime);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWaitTime(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dWaitTime);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetWaitTime([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// These read-only values have no matching setters in this interface, so they can be read
        /// but not written here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetXYPatternRatio([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDefaultRepeatCount([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanRatio(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] double dRatio);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetScanRatio([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Takes an int pass count per index. The interface does not restrict its range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanAvgPasses(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] int passes);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetScanAvgPasses([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Unlike SetPatternDescription below, this takes no index. It applies to the object as a
        /// whole, and GetPatternDescriptionForList reads it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPatternDescriptionForList(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SrvPatternDescriptionLib.SrvPatternDescription description);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SrvPatternDescriptionLib.SrvPatternDescription GetPatternDescriptionForList();

        /// <summary>
        /// This is the per-index counterpart of the list-level description setter. It passes the
        /// description object as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPatternDescription(
            [System.Runtime.InteropServices.In()] int nIndex, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SrvPatternDescriptionLib.SrvPatternDescription description);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SrvPatternDescriptionLib.SrvPatternDescription GetPatternDescription([System.Runtime.InteropServices.In()] int nIndex);
    }

    /// <summary>
    /// Declares its own interface ID and vtable. Casting a wrapper to this type issues
    /// QueryInterface with this Guid, and a native object that does not implement it makes the cast
    /// throw. Method order fixes vtable slots, as in IMdlPattern.
    /// </summary>
    [System.Runtime.InteropServices.Guid("768CD26B-6CDF-47C3-BA09-376DC2ED2A4D")]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IMdlPatternList
    {
        /// <summary>
        /// Converts an ID set through IMdlPattern.SetID into the current position index. What it
        /// returns for an unknown ID depends on the native side, either a value or a thrown
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIndexForID([System.Runtime.InteropServices.In()] int nID);

        /// <summary>
        /// An int flag for the list as a whole. GetActive returns it as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetActive([System.Runtime.InteropServices.In()] int bActiveInControl);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActive();

        /// <summary>
        /// The beam and alignment indices are single ints for the whole list, read back through the
        /// paired getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamIndex([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBeamIndex();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAlignmentIndex([System.Runtime.InteropServices.In()] int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAlignmentIndex();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNumberOfPatterns();

        /// <summary>
        /// Returns an int from the native side, alongside GetNumberOfPatterns for the count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CreatePattern();

        /// <summary>
        /// Removing by position shifts nothing on the managed side, so indices held by callers may
        /// point elsewhere afterwards. DeletePatternByID is the ID-based alternative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeletePattern([System.Runtime.InteropServices.In()] int nPatternIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeletePatternByID([System.Runtime.InteropServices.In()] int nPatternID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteAllPatterns();

        /// <summary>
        /// Returns a double from the native side. No setter exists for it in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetProgress();

        /// <summary>
        /// Sets one mill time for the whole list. GetTime reads it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTime([System.Runtime.InteropServices.In()] double dMillTime);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTime();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRepeatNumber([System.Runtime.InteropServices.In()] int nRepeatNumber);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRepeatNumber();

        /// <summary>
        /// The ref interface parameter is marshalled as a pointer to an interface pointer. The
        /// native side can replace it, and the caller's variable then holds whatever wrapper comes
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyPattern(
            [System.Runtime.InteropServices.In()] int index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LibImagePipeline.IMdlPatternList pIPatternList);

        /// <summary>
        /// Has the same ref shape as CopyPattern, so the caller's list variable may hold a
        /// different wrapper after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MovePattern(
            [System.Runtime.InteropServices.In()] int index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref LibImagePipeline.IMdlPatternList pIPatternList);

        /// <summary>
        /// The minimum comes back through the out argument and the other bound is the return value.
        /// GetPitchRange follows the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetDwellTimeRange(out double dMinTime);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetPitchRange(out double dMin);

        /// <summary>
        /// The pause feature is switched by an int flag, separate from the pause settings given to
        /// SetPauseIntervals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUsePauseIntervals([System.Runtime.InteropServices.In()] int Active);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetUsePauseIntervals();

        /// <summary>
        /// Takes the pause time then an int line count. GetPauseIntervals returns the int and hands
        /// the double back through its out argument, the reverse of this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPauseIntervals(
            [System.Runtime.InteropServices.In()] double PauseTime, 
            [System.Runtime.InteropServices.In()] int CCSlinecount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPauseIntervals(out double PauseTime);
    }

    /// <summary>
    /// Holds several IMdlPatternList instances, reached by list index. It keeps an active list per
    /// beam index through SetActive and GetActive.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8D96DD27-F728-400F-BCA4-F04BF0265C13")]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface IMdlPatternListGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetListCount();

        /// <summary>
        /// Returns a wrapper over the native list at nIndex, to be used through IMdlPatternList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LibImagePipeline.IMdlPatternList GetList([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// Returns the new list's wrapper and writes its position to nListIndex, so one call yields
        /// both the object and the index that GetList, DeleteList and SetActive take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LibImagePipeline.IMdlPatternList CreateList(out int nListIndex);

        /// <summary>
        /// The parameter is named nPatternIndex but sits on the group. It is passed as the index
        /// argument of the native delete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteList([System.Runtime.InteropServices.In()] int nPatternIndex);

        /// <summary>
        /// Takes the beam index first and the list index second. Swapping them still compiles,
        /// because both are int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetActive(
            [System.Runtime.InteropServices.In()] int nBeamIndex, 
            [System.Runtime.InteropServices.In()] int nListIndex);

        /// <summary>
        /// Returns the list index recorded for the given beam index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetActive([System.Runtime.InteropServices.In()] int nBeamIndex);
    }

    /// <summary>
    /// Another IUnknown-based interface with its own Guid, unrelated by inheritance to the pattern
    /// interfaces. Its getters return void and hand values back through out int parameters, so
    /// callers must supply a variable to receive each one.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.Guid("FFFB926C-3283-4504-9754-D957ECAFD692")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IMdlRasterParameters
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanInterlacing([System.Runtime.InteropServices.In()] int Lines);

        /// <summary>
        /// Reads back the value given to SetScanInterlacing. GetActualScanInterlacing below is a
        /// separate native call whose value can differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetScanInterlacing(out int Lines);

        /// <summary>
        /// Line integration is an int line count, stored and read through this pair independently
        /// of interlacing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLineIntegration([System.Runtime.InteropServices.In()] int Lines);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLineIntegration(out int Lines);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetActualScanInterlacing(out int Lines);

        /// <summary>
        /// Takes a resolution index, a dwell time, a line integration count and a selected-area
        /// enum, all as inputs. It writes a single int result to MaxValue and returns nothing, and
        /// the enum crosses as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetMaximalScanInterlacingParameterValue(
            [System.Runtime.InteropServices.In()] int resolutionIndex, 
            [System.Runtime.InteropServices.In()] double dwellTime, 
            [System.Runtime.InteropServices.In()] int lineIntegration, 
            [System.Runtime.InteropServices.In()] LibImagePipeline.SelectedArea_Parameter SAposition, 
            out int MaxValue);
    }
}
#pragma warning restore 1591
