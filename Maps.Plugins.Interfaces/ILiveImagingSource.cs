using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A live image stream of the microscope, with the focus and display controls of the live
    /// view.
    /// </summary>
    public interface ILiveImagingSource : IDisposable
    {
        bool IsRunning { get; }

        event EventHandler<EventArgs<bool>> IsRunningChanged;

        event EventHandler<NewFrameAvailableEventArgs> NewFrameAvailable;

        void Start();

        void Stop();

        /// <summary>
        /// Moves the stage so that the given pixel of the last frame comes to the centre.
        /// </summary>
        void MoveWithinImage(Point pixel);

        Limits<Length> FocusLimits { get; }

        IList<Length> FocusStepChoices { get; }

        Length FocusStep { get; set; }

        Length Focus { get; }

        event EventHandler<EventArgs<Length>> FocusChanged;

        void StepFocusUp();

        void StepFocusDown();

        void AutoFocus();

        double MinPixelFloat { get; set; }

        event EventHandler<EventArgs<double>> MinPixelFloatChanged;

        double MaxPixelFloat { get; set; }

        event EventHandler<EventArgs<double>> MaxPixelFloatChanged;

        double Gamma { get; set; }

        event EventHandler<EventArgs<double>> GammaChanged;

        double DefaultGamma { get; }

        event EventHandler<EventArgs<double>> DefaultGammaChanged;
    }

    /// <summary>
    /// One frame of a live image stream; Buffer points at its pixels and is valid only while the
    /// handler runs.
    /// </summary>
    public class NewFrameAvailableEventArgs : EventArgs
    {
        public int Stride { get; set; }

        public Size PixelSize { get; set; }

        public int PixelDepth { get; set; }

        public int PixelRangeMax { get; set; }

        public IntPtr Buffer { get; set; }
    }
}
