/*
 * Builds, once in the static constructor, a fixed table of offline magnifications for each camera
 * name, and answers lookups by index or by nominal value from it. Each magnification from
 * Projection.AllMagnifications gives one entry for the default camera, with a calibrated value 5%
 * above nominal, and one for a second camera, at 10% above. Entries that share nominal value,
 * optical mode and sub-mode get one shared 1-based index, so both cameras use the same index for
 * the same magnification. A lookup for a camera name that is not in the table gets the default
 * camera's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Offline;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.CalibrationsAccess.Offline
{
    internal static class OfflineNominalAndCalibratedMagnifications
	{

		private const string DefaultCameraName = "Default";

		private static readonly IDictionary<string, List<CalibratedMagnification>> _calibratedMagnifications;
		
		static OfflineNominalAndCalibratedMagnifications()
		{
			// Indices follow the sort order: the lowest nominal value gets 1 and the next group
			// gets 2, with ties broken by optical mode and then sub-mode.
			var indexedMagnifications = Calibrations().
				GroupBy(c => new {c.NominalValue, c.OpticalMode, c.OpticalSubMode}).
				OrderBy(g => g.Key.NominalValue).
				ThenBy(g => g.Key.OpticalMode).
				ThenBy(g => g.Key.OpticalSubMode).
				Select((group, index) => new { MagnificationIndex = (index + 1), Group = group }).
				ToArray();

			var groupedMagnifications = indexedMagnifications.
				SelectMany(m => m.Group, (m, c) => new { Calibration = c, Index = m.MagnificationIndex });

			var magnificationByIndex = new SortedList<uint, double>(indexedMagnifications.
				ToDictionary(m => (uint)m.MagnificationIndex, m => m.Group.Key.NominalValue));

			// Each camera's list keeps the index order of the flattened groups, so it runs in
			// ascending nominal value, and GetNearestCalibratedMagnification depends on that
			// order.
			_calibratedMagnifications = groupedMagnifications.GroupBy(c => c.Calibration.CameraName).
				Select(g => new { Key = g.Key, Group = g.
						Select(c => c.Calibration.ToCalibratedMagnification(c.Index)) }).
				ToDictionary(g => g.Key, g => g.Group.ToList());
		}

		private static Calibration[] Calibrations()
		{
			var calibrations = Projection.AllMagnifications.Select(m => new Calibration(DefaultCameraName, m, 5));
			var additionalCalibrations = Projection.AllMagnifications.Select(m => new Calibration("Orius", m, 10));
			return calibrations.Concat(additionalCalibrations).ToArray();
		}

		internal static List<CalibratedMagnification> GetCalibratedMagnifications(string cameraName)
		{
			List<CalibratedMagnification> calibratedMagnifications;
			// A null name becomes an empty string, which matches neither camera name built here,
			// so the default list is returned.
			if (!_calibratedMagnifications.TryGetValue(cameraName ?? String.Empty, out calibratedMagnifications))
			{
				calibratedMagnifications = _calibratedMagnifications[DefaultCameraName];
			}
			return calibratedMagnifications;
		}

		internal static double GetCalibratedMagnification(string cameraName, int index)
		{
			var calibratedMagnification =
				GetCalibratedMagnifications(cameraName).FirstOrDefault(m => m.Index == index);
			// Returns 0 when no entry has the requested index.
			return calibratedMagnification?.CalibratedValue ?? 0;
		}

		internal static bool IsCalibrated(string cameraName, int index)
		{
			return GetCalibratedMagnifications(cameraName).FirstOrDefault(m => m.Index == index) != null;
		}

		internal static CalibratedMagnification GetNearestCalibratedMagnification(string cameraName, int nominalValue)
		{
			var calibratedMagnifications = GetCalibratedMagnifications(cameraName);
			// Takes the first entry at or above the requested nominal value. If the value is above
			// every entry, the nearest is the largest magnification.
			return calibratedMagnifications.FirstOrDefault(m => m.NominalValue >= nominalValue) ?? calibratedMagnifications.Last();
		}

		private class Calibration
		{
			
			public Calibration(string cameraName, MagnificationData magnificationData, int calibratedValuePercentageOffset)
			{
				CameraName = cameraName;
				NominalValue = magnificationData.Value;
				// Adds a percentage of the nominal value: nominal 2000 with offset 5 gives 2000 +
				// 20 × 5 = 2100.
				CalibratedValue = magnificationData.Value +
					((magnificationData.Value / 100.0) * calibratedValuePercentageOffset);
				OpticalMode = magnificationData.ObjectiveLensMode == ObjectiveLensMode.Stem ?
					Omp.Interface.OpticalMode.Stem : Omp.Interface.OpticalMode.Image;
				OpticalSubMode = magnificationData.OpticalSubMode;
			}

			public string CameraName { get; }

			public double NominalValue { get; }

			public double CalibratedValue { get; }

			public OpticalMode? OpticalMode { get; }

			public OpticalSubMode? OpticalSubMode { get; }

			public CalibratedMagnification ToCalibratedMagnification(int magnificationIndex)
			{
				return new CalibratedMagnification(NominalValue, CalibratedValue, magnificationIndex, 
					OpticalMode, OpticalSubMode);
			}

		}

	}
}
