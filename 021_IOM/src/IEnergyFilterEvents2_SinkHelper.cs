/*
 * Receives energy filter event callbacks through the IEnergyFilterEvents2 interface and forwards
 * each one to a matching delegate field. Each callback method checks its own delegate and, when
 * one is set, passes the single argument through unchanged. When the field is null, the
 * notification is dropped without error. The delegate fields and m_dwCookie are public, so code
 * outside this class fills them in after construction. Within this class only the constructor
 * assigns them, and it clears them all.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;

using Rendario;

namespace IOM
{
	/// <summary>
	/// Because no class interface is generated, COM callers see this object only through the
	/// interfaces it implements. FHidden keeps the type out of type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IEnergyFilterEvents2_SinkHelper : IEnergyFilterEvents2
	{
		/// <summary>
		/// Holds at most one delegate per event, and assigning the field replaces the previous
		/// value. A combined multicast delegate still invokes every target in order.
		/// </summary>
		public IEnergyFilterEvents2_IsAvailableChangedEventHandler m_IsAvailableChangedDelegate;

		public IEnergyFilterEvents2_ModeChangedEventHandler m_ModeChangedDelegate;

		public IEnergyFilterEvents2_ApertureChangedEventHandler m_ApertureChangedDelegate;

		public IEnergyFilterEvents2_DispersionChangedEventHandler m_DispersionChangedDelegate;

		public IEnergyFilterEvents2_ActiveDriftTubeSettingChangedEventHandler m_ActiveDriftTubeSettingChangedDelegate;

		public IEnergyFilterEvents2_SupportedDispersionsChangedEventHandler m_SupportedDispersionsChangedDelegate;

		public IEnergyFilterEvents2_IlluminateDetectorUniformlyChangedEventHandler m_IlluminateDetectorUniformlyChangedDelegate;

		public IEnergyFilterEvents2_SupportsIlluminateDetectorUniformlyChangedEventHandler m_SupportsIlluminateDetectorUniformlyChangedDelegate;

		public IEnergyFilterEvents2_PrismEnergyShiftChangedEventHandler m_PrismEnergyShiftChangedDelegate;

		public IEnergyFilterEvents2_HighTensionEnergyShiftChangedEventHandler m_HighTensionEnergyShiftChangedDelegate;

		public IEnergyFilterEvents2_SupportedMagnificationsChangedEventHandler m_SupportedMagnificationsChangedDelegate;

		public IEnergyFilterEvents2_MagnificationChangedEventHandler m_MagnificationChangedDelegate;

		public IEnergyFilterEvents2_HighTensionEnergyShiftIsAvailableChangedEventHandler m_HighTensionEnergyShiftIsAvailableChangedDelegate;

		public IEnergyFilterEvents2_HighTensionEnergyShiftSettledEventHandler m_HighTensionEnergyShiftSettledDelegate;

		/// <summary>
		/// Starts at 0 in the constructor, and this class never reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Runs the delegate synchronously on the calling thread, so any exception it throws
		/// propagates back to whoever raised the event.
		/// </summary>
		public void IsAvailableChanged(bool a)
		{
			if (m_IsAvailableChangedDelegate != null)
			{
				m_IsAvailableChangedDelegate(a);
			}
		}

		/// <summary>
		/// The mode value is passed on as received, with no filtering of repeated values.
		/// </summary>
		public void ModeChanged(EnergyFilterMode a)
		{
			if (m_ModeChangedDelegate != null)
			{
				m_ModeChangedDelegate(a);
			}
		}

		/// <summary>
		/// The aperture reference is handed to the delegate as is. A null argument is forwarded
		/// rather than rejected, since only the delegate field is checked.
		/// </summary>
		public void ApertureChanged(IEnergyFilterAperture2 a)
		{
			if (m_ApertureChangedDelegate != null)
			{
				m_ApertureChangedDelegate(a);
			}
		}

		public void DispersionChanged(IEnergyFilterDispersion2 a)
		{
			if (m_DispersionChangedDelegate != null)
			{
				m_DispersionChangedDelegate(a);
			}
		}

		public void ActiveDriftTubeSettingChanged(EnergyFilterDriftTubeSetting2 a)
		{
			if (m_ActiveDriftTubeSettingChangedDelegate != null)
			{
				m_ActiveDriftTubeSettingChangedDelegate(a);
			}
		}

		public void SupportedDispersionsChanged(IEnergyFilterDispersionCollection2 a)
		{
			if (m_SupportedDispersionsChangedDelegate != null)
			{
				m_SupportedDispersionsChangedDelegate(a);
			}
		}

		public void IlluminateDetectorUniformlyChanged(bool a)
		{
			if (m_IlluminateDetectorUniformlyChangedDelegate != null)
			{
				m_IlluminateDetectorUniformlyChangedDelegate(a);
			}
		}

		public void SupportsIlluminateDetectorUniformlyChanged(bool a)
		{
			if (m_SupportsIlluminateDetectorUniformlyChangedDelegate != null)
			{
				m_SupportsIlluminateDetectorUniformlyChangedDelegate(a);
			}
		}

		/// <summary>
		/// Forwards the raw double with no range check, so NaN or infinities reach the handler
		/// unchanged.
		/// </summary>
		public void PrismEnergyShiftChanged(double a)
		{
			if (m_PrismEnergyShiftChangedDelegate != null)
			{
				m_PrismEnergyShiftChangedDelegate(a);
			}
		}

		public void HighTensionEnergyShiftChanged(double a)
		{
			if (m_HighTensionEnergyShiftChangedDelegate != null)
			{
				m_HighTensionEnergyShiftChangedDelegate(a);
			}
		}

		public void SupportedMagnificationsChanged(IEnergyFilterMagnificationCollection2 a)
		{
			if (m_SupportedMagnificationsChangedDelegate != null)
			{
				m_SupportedMagnificationsChangedDelegate(a);
			}
		}

		public void MagnificationChanged(IEnergyFilterMagnification2 a)
		{
			if (m_MagnificationChangedDelegate != null)
			{
				m_MagnificationChangedDelegate(a);
			}
		}

		public void HighTensionEnergyShiftIsAvailableChanged(bool a)
		{
			if (m_HighTensionEnergyShiftIsAvailableChangedDelegate != null)
			{
				m_HighTensionEnergyShiftIsAvailableChangedDelegate(a);
			}
		}

		/// <summary>
		/// Last of the fourteen callback methods in this class. Like the others, it returns nothing
		/// to the caller and ignores the event if no handler is set.
		/// </summary>
		public void HighTensionEnergyShiftSettled(double a)
		{
			if (m_HighTensionEnergyShiftSettledDelegate != null)
			{
				m_HighTensionEnergyShiftSettledDelegate(a);
			}
		}

		/// <summary>
		/// Being internal, the helper can only be created by code in this assembly. The explicit
		/// assignments match the default field values, leaving every event unhandled and the cookie
		/// at 0 until outside code sets them.
		/// </summary>
		internal IEnergyFilterEvents2_SinkHelper()
		{
			m_dwCookie = 0;
			m_IsAvailableChangedDelegate = null;
			m_ModeChangedDelegate = null;
			m_ApertureChangedDelegate = null;
			m_DispersionChangedDelegate = null;
			m_ActiveDriftTubeSettingChangedDelegate = null;
			m_SupportedDispersionsChangedDelegate = null;
			m_IlluminateDetectorUniformlyChangedDelegate = null;
			m_SupportsIlluminateDetectorUniformlyChangedDelegate = null;
			m_PrismEnergyShiftChangedDelegate = null;
			m_HighTensionEnergyShiftChangedDelegate = null;
			m_SupportedMagnificationsChangedDelegate = null;
			m_MagnificationChangedDelegate = null;
			m_HighTensionEnergyShiftIsAvailableChangedDelegate = null;
			m_HighTensionEnergyShiftSettledDelegate = null;
		}
	}
}
