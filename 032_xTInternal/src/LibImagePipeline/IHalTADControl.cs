 /*
  * Declares a COM interface for TAD settings, pairing each setter with a getter for scan mode,
  * simulation and silent mode. Simulation is set as a status and mode pair, while GetSimulation
  * returns the mode and hands back the status through enStatus.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [InterfaceType(1)]
 [TypeLibType(256)]
 [Guid("1A8EAC2F-2AAE-4D09-BAF4-F1B0A4CC0C69")]
 [ComImport]
 public interface IHalTADControl
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetMode([In] TAD_Scan_Mode enScanTADmode);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 TAD_Scan_Mode GetMode();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetSimulation([In] Source_Simulation_Status enStatus, [In] Source_Simulation_Mode enMode);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 Source_Simulation_Mode GetSimulation(out Source_Simulation_Status enStatus);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetSilentMode([In] int bQuietMode);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetSilentMode();
 }
}
