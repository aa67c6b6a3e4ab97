using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Offline
{
	/// <summary>
	/// Offline projection: magnification and camera-length tables are fixed, and setters only store
	/// values or move an index without driving any lens.
	/// </summary>
	internal class Projection : OmpBaseOffline, IProjection
	{
		private readonly Instrument _instrument;
		private MagnificationSeries _magnificationSeries;

		/// <summary>Currently supported magnifications of the LM (Low Magnification) section.</summary>
		private static readonly double[] _nominalLmMagnifications = {
			25, 34, 46, 62, 84, 115, 155, 210, 280, 380, 510, 700, 940, 1300, 1700, 2300
		};

		/// <summary>Currently supported magnifications of the SA (Selected Area) section.</summary>
		private static readonly double[] _nominalSaMagnifications = {
			4300, 5500, 7000, 8600, 11000, 14000, 17500, 22500, 28500, 36000, 46000, 58000, 74000, 94000, 120000, 150000, 190000, 245000, 310000,
			390000, 500000, 630000
		};

		/// <summary>Currently supported magnifications of the MH section.</summary>
		private static readonly double[] _nominalMhMagnifications = { 650000, 820000, 1050000 };

		/// <summary>Collection of all magnifications physically available in the microscope.</summary>
		internal static List<MagnificationData> AllMagnifications { get; }

		/// <summary>
		/// Runs once per AppDomain, so every Projection instance shares one AllMagnifications list,
		/// built in LM, SA, MH order.
		/// </summary>
		static Projection()
		{
			AllMagnifications = new List<MagnificationData>();

			// The order of these calls sets the list order, which GetMagnifications turns into
			// 1-based indices; LM is the only probe-dominated group, so its indices run 1..16.
			PopulateMagnifications(_nominalLmMagnifications, OpticalSubMode.LM, ObjectiveLensMode.ProbeDominated);
			// SA and MH are both image-dominated, so in that lens mode SA takes indices 1..22 and
			// MH continues at 23..25.
			PopulateMagnifications(_nominalSaMagnifications, OpticalSubMode.SA, ObjectiveLensMode.ImageDominated);
			PopulateMagnifications(_nominalMhMagnifications, OpticalSubMode.MH, ObjectiveLensMode.ImageDominated);
		}

		/// <summary>
		/// Entries are ascending; CameraLengthIndex is 1-based into this list, so index 1 gives
		/// 0.014 and index 25 gives 5.674.
		/// </summary>
		private readonly List<double> _cameraLengths = new List<double>
		{
			0.014, 0.019, 0.027, 0.035, 0.047, 0.06, 0.077, 0.098, 0.125,
			0.16, 0.205, 0.26, 0.33, 0.415, 0.524, 0.658, 0.844, 1.076,
			1.365, 1.734, 2.201, 2.796, 3.55, 4.457, 5.674
		};

		/// <summary>
		/// Holds a 1-based key into the magnification table for the current objective lens mode; it
		/// is not checked against that table's size when set.
		/// </summary>
		private uint _magnificationIndex = OfflineConfiguration.InitialMagnificationIndex;

		/// <summary>
		/// 1-based: the CameraLength property subtracts one, so 0 or anything above 25 throws when
		/// CameraLength is read.
		/// </summary>
		public int CameraLengthIndex { get; set; } = 1;

		internal Projection(Instrument instrument)
		{
			_instrument = instrument;
		}


		/// <summary>Used magnifications. In STEM imaging it is only a subset of the actual supported magnifications.</summary>
		private List<MagnificationData> FilteredMagnifications
		{
			get
			{
				// In STEM imaging the MH entries are dropped, so image-dominated indices stop at
				// 22 and an index of 23..25 no longer resolves.
				if(_instrument.Mode == InstrumentMode.STEM && Mode == ProjectionMode.IMAGING)
				{
					return
						AllMagnifications.Where(m => m.OpticalSubMode != OpticalSubMode.MH)
							.ToList();
				}

				return AllMagnifications;
			}
		}

		/// <summary>Fills a bucket of magnifications with its values and type data.</summary>
		private static void PopulateMagnifications(double[] nominalValues, OpticalSubMode opticalSubMode,
			ObjectiveLensMode objectiveLensMode)
		{
			foreach(var m in nominalValues)
			{
				AllMagnifications.Add(new MagnificationData(m, opticalSubMode, objectiveLensMode));
			}
		}

		/// <summary>
		/// Keys are assigned from 1 in list order by the pre-increment, so each key is a
		/// magnification's position within its lens mode, not within AllMagnifications.
		/// </summary>
		private IReadOnlyDictionary<uint, double> GetMagnifications(ObjectiveLensMode objectiveLensMode)
		{
			uint index = 0;

			return
				new SortedList<uint, double>(
					FilteredMagnifications.Where(m => m.ObjectiveLensMode == objectiveLensMode)
						.ToDictionary(m => ++index, m => m.Value));
		}

		/// <summary>
		/// Same 1-based numbering as GetMagnifications, and each IMagnification carries that same
		/// number as its Index.
		/// </summary>
		private IReadOnlyDictionary<uint, IMagnification> GetFullMagnifications(ObjectiveLensMode objectiveLensMode)
		{
			uint index = 0;

			return
				new SortedList<uint, IMagnification>(
					FilteredMagnifications.Where(m => m.ObjectiveLensMode == objectiveLensMode)
						.ToDictionary(m => ++index,
							m => (IMagnification)new Magnification {Index = index, DisplayValue = m.Value, NominalMagnification = m.Value, OpticalSubMode = m.OpticalSubMode, ObjectiveLensMode = m.ObjectiveLensMode}));
		}

		/// <summary>
		/// Returns the first index whose value is at or above the request, rounding up: 300 in
		/// probe-dominated mode gives index 10 (380). A request above the largest value gives the
		/// index of the largest value.
		/// </summary>
		private uint GetNearestMagIndex(double value)
		{
			var magnifications = GetMagnifications(Column.Mode.ObjectiveLensMode);
			var nearest = magnifications.Where(m => m.Value >= value).Select(m => m.Key).FirstOrDefault();
			return nearest != 0 ? nearest : magnifications.Keys.LastOrDefault();
		}

		/// <summary>Current camera length.</summary>
		public double CameraLength => _cameraLengths[CameraLengthIndex - 1];

		/// <summary>Current camera length data.</summary>
		public IList<double> CameraLengths => FilterCameraLengths(_cameraLengths);

		/// <summary>
		/// Numbers entries from 1 to match CameraLengthIndex, so the first camera length gets Index
		/// 1.
		/// </summary>
		private static IList<ICameraLength> CreateCameraLengthsFull(IList<double> cameraLengths, ObjectiveLensMode objectiveLensMode)
		{
			uint index = 1;
			return cameraLengths.Select(displayValue => (ICameraLength)new CameraLength
			{
				Index = index++,
				DisplayValue = displayValue,
				NominalCameraLength = displayValue,
				ObjectiveLensMode = objectiveLensMode
			}).ToList();
		}

		/// <summary>
		/// Camera lengths are only offered outside imaging; in imaging an empty list is returned,
		/// not null.
		/// </summary>
		private IList<T> FilterCameraLengths<T>(IList<T> cameraLengthsList)
		{
			if(Mode == ProjectionMode.IMAGING)
			{
				return new List<T>();
			}

			return cameraLengthsList;
		}

		/// <summary>Current camera length data.</summary>
		public IList<ICameraLength> CameraLengthsFull => CreateCameraLengthsFull(FilterCameraLengths(_cameraLengths), Column.Mode.ObjectiveLensMode);

		public IList<double> GetCameraLengths(ProbeMode? probeMode = null)
		{
			return _cameraLengths;
		}

		public IList<double> GetCameraLengths(ObjectiveLensMode objectiveLensMode)
		{
			return _cameraLengths;
		}

		public IList<ICameraLength> GetCameraLengthsFull(ProbeMode? probeMode = null)
		{
			return CreateCameraLengthsFull(_cameraLengths, Column.Mode.ObjectiveLensMode);
		}

		public IList<ICameraLength> GetCameraLengthsFull(ObjectiveLensMode objectiveLensMode)
		{
			return CreateCameraLengthsFull(_cameraLengths, objectiveLensMode);
		}

		/// <summary>Returns the currently supported magnifications.</summary>
		public IReadOnlyDictionary<uint, double> GetTemMagnifications(ObjectiveLensMode objectiveLensMode)
		{
			return GetMagnifications(objectiveLensMode);
		}

		/// <summary>Returns the currently supported magnifications.</summary>
		public IReadOnlyDictionary<uint, IMagnification> GetTemMagnificationsFull(ObjectiveLensMode objectiveLensMode)
		{
			return GetFullMagnifications(objectiveLensMode);
		}

		/// <summary>Changes the STEM focus relatively.</summary>
		public void ChangeStemFocus(double defocusChange)
		{
			// Both values move by the same amount, so the offset between Defocus and Focus is
			// kept.
			Defocus += defocusChange;
			Focus += defocusChange;
		}

		/// <summary>STEM defocus.</summary>
		public double Defocus { get; set; }

		/// <summary>STEM focus.</summary>
		public double Focus { get; set; }

		/// <summary>STEM diffraction stigmator.</summary>
		public SizeF DiffractionStigmator { get; set; }

		/// <summary>STEM image beam shift.</summary>
		public SizeF ImageBeamShift { get; set; }

		/// <summary>STEM image shift.</summary>
		public SizeF ImageShift { get; set; }

		public event EventHandler<EventArgs> MagnificationChanged;

		private void OnMagnificationChanged()
		{
			MagnificationChanged?.Invoke(this, new EventArgs());
		}

		/// <inheritdoc />
		public event EventHandler<EventArgs> FullScanFieldOfViewChanged;

		/// <summary>Fires the <see cref="FullScanFieldOfViewChanged"/> event in the emulator.</summary>
		internal void OnFullScanFieldOfViewChanged()
		{
			FullScanFieldOfViewChanged?.Invoke(this, new EventArgs());
		}

		/// <summary>Current magnification.</summary>
		public double Magnification
		{
			// Throws KeyNotFoundException when the stored index has no entry in the current mode's
			// table, for example after switching lens mode or into STEM imaging.
			get { return GetMagnifications(Column.Mode.ObjectiveLensMode)[_magnificationIndex]; }
			// Goes through MagnificationIndex, so MagnificationChanged is raised even when the
			// index is unchanged.
			set { MagnificationIndex = GetNearestMagIndex(value); }
		}

		/// <summary>Current fixed mag/diff ranges.</summary>
		public IProjectionAlignments Alignments => throw new NotImplementedException();

		/// <summary>Current magnification index.</summary>
		public uint MagnificationIndex
		{
			get { return _magnificationIndex; }
			set
			{
				_magnificationIndex = value;
				// Raised on every assignment, including repeats of the same index.
				OnMagnificationChanged();
			}
		}

		/// <summary>Column object of the OMP environment.</summary>
		public Column Column { set; get; }

		public MagnificationSeries MagnificationSeries
		{
			get { return _magnificationSeries; }
			set
			{
				// The column is only notified on a real change, and Column must be set before the
				// series is changed.
				if(value != MagnificationSeries)
				{
					_magnificationSeries = value;
					Column.FireColumnModeChanged();
				}
			}
		}

		/// <summary>Current projection mode.</summary>
		public ProjectionMode Mode { set; get; }

		/// <summary>Current objective.</summary>
		public double ObjectiveExcitation => throw new NotImplementedException();

		/// <summary>Current objective stigmator.</summary>
		public SizeF ObjectiveStigmator { set; get; }

		/// <summary>Current optical mode.</summary>
		public OpticalMode OpticalMode { set; get; }

		/// <summary>Current optical submode.</summary>
		public OpticalSubMode OpticalSubMode { set; get; }

		/// <summary>Current STEM focus.</summary>
		public double StemFocus { set; get; }

		/// <summary>Current diffraction shift.</summary>
		public SizeF DiffractionShift { set; get; }

		/// <summary>Returns the full current diffraction align shift.</summary>
		public SizeF DiffractionAlignShift { get; set; }

		/// <summary>
		///     Determines whether Objective focus is available.
		/// </summary>
		/// <value><c>true</c> if Objective focus is available; otherwise, <c>false</c>.</value>
		public bool IsObjectiveFocusAvailable => true;

		/// <summary>Objective focus.</summary>
		public double ObjectiveFocus { set; get; }

		/// <summary>
		///     Determines whether Objective defocus is available.
		/// </summary>
		/// <value><c>true</c> if Objective defocus is available; otherwise, <c>false</c>.</value>
		public bool IsObjectiveDefocusAvailable => true;

		/// <summary>Objective defocus.</summary>
		public double ObjectiveDefocus { set; get; }

		/// <summary>Resets ObjectiveAdjust.</summary>
		public void ResetObjectiveDefocus()
		{
			ObjectiveDefocus = 0.0;
		}

		/// <summary>TEM image focus.</summary>
		public double TemFocus { set; get; }

		/// <summary>TEM image defocus.</summary>
		public double TemDefocus { get; set; }

		/// <summary>Resets TemImageAdjust.</summary>
		public void ResetTemDefocus()
		{
			TemDefocus = 0.0;
		}
	}

	/// <summary>Low-level class holding a magnification value and its data.</summary>
	internal class MagnificationData
	{
		public MagnificationData(double value, OpticalSubMode opticalSubMode, ObjectiveLensMode objectiveLensMode)
		{
			Value = value;
			OpticalSubMode = opticalSubMode;
			ObjectiveLensMode = objectiveLensMode;
		}

		public double Value { get; }

		public OpticalSubMode OpticalSubMode { get; }

		public ObjectiveLensMode ObjectiveLensMode { get; }
	}
}
