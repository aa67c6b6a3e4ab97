/*
 * Keeps IsLocked in step with the stage's mechanical position. The constructor subscribes to
 * CurrentMechanicalPositionChanged and evaluates the state once, and each later position change
 * evaluates it again. The stage counts as locked when its tilt lies outside -55 to 55 degrees or X
 * exceeds 20 mm. IsLockedChanged fires only when the state actually flips.
 */
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;
using Maps.Logging;
using Maps.Plugins.Interfaces;
using System;


namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// SemStageLock for preventing stage movements due to use of the iFLM objective.
	/// </summary>
	public class IflmStageLock : ISemStageLock
	{
		readonly ISemStage semStage;

		bool isLocked;

		public IflmStageLock(ISemManager semManager)
		{
			// Without a manager or a stage, nothing is subscribed, and IsLocked stays at its
			// default of false.
			if (semManager is not null && semManager.Stage is not null)
			{
				semStage = semManager.Stage;
				semStage.CurrentMechanicalPositionChanged += SemStage_CurrentMechanicalPositionChanged;

				UpdateLockedState();
			}
			else
			{
				Log.Write("IflmStageLock not able to connect to microscope.", LogSeverity.Error);
			}
		}

		void SemStage_CurrentMechanicalPositionChanged(object sender, StagePositionChangedEventArgs e)
		{
			UpdateLockedState();
		}

		void UpdateLockedState()
		{
			Position p = semStage.CurrentMechanicalPosition;

			// A null axis is not checked. For example, a tilt of 56 degrees locks the stage, while
			// an X of exactly 20.0 mm does not.
			if (p.AT != null)
			{
				double tiltDegrees = (p.AT.Value.Unwind180ToNeg180()).Degrees;
				if (tiltDegrees < -55 || tiltDegrees > 55)
				{
					IsLocked = true;
					return;
				}
			}

			if (p.X != null)
			{
				if (p.X.Value.Millimeters > 20.0)
				{
					IsLocked = true;
					return;
				}
			}

			IsLocked = false;
		}

		public bool IsLocked
		{
			get => isLocked;
			private set
			{
				if (isLocked != value)
				{
					isLocked = value;
					IsLockedChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public string Message => "Maps cannot move the stage while the iFLM is in use.";

		public event EventHandler IsLockedChanged;
	}
}
