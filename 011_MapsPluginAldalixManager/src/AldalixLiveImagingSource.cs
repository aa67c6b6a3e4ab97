/*
 * Adapts the instrument's image source to the live imaging interface. Once an image source is set,
 * Start runs its Run method on a dedicated thread, and each ImageUpdate callback is forwarded as a
 * NewFrameAvailable event that points at the image buffer. The frame size and pixel size of the
 * last forwarded frame are kept so that MoveWithinImage can turn a clicked pixel into a stage move
 * through the microscope manager. Focus stepping and autofocus also go through the microscope
 * manager, while the display range and gamma properties only store values and raise change events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugins.Interfaces;
using SydaLia.Net;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AldalixLiveImagingSource : ILiveImagingSource
    {
        private AldalixMicroscopeManager microscopeManager;
        private SydaLia.Net.ImageSource imageSource;
        private Thread imagingThread;

        /// <summary>
        /// Set by ImageSource_ImageUpdate and read by MoveWithinImage; they keep their defaults
        /// until a frame reaches a subscriber.
        /// </summary>
        private int imageWidth;
        private int imageHeight;
        private SydaLia.Net.SizeD imagePixelSize;

        private bool isRunning = false;
        public bool IsRunning
        {
            get { return isRunning; }
            private set
            {
                if(value != isRunning)
                {
                    isRunning = value;
                    IsRunningChanged?.Invoke(this, new Rendario.Applications.Perseus.Base.Types.EventArgs<bool>(isRunning));
                }
            }
        }
        
        public double DefaultGamma { get; } = 1;

        public Limits<Length> FocusLimits { get; }
        public IList<Length> FocusStepChoices { get; }
        public Length FocusStep { get; set; }
        public Length Focus { get; }

        private double minPixelFloat = 0;
        public double MinPixelFloat
        {
            get { return minPixelFloat; }
            set
            {
                if(minPixelFloat != value)
                {
                    minPixelFloat = value;
                    MinPixelFloatChanged?.Invoke(this, new Rendario.Applications.Perseus.Base.Types.EventArgs<double>(minPixelFloat));
                }
            }
        }

        private double maxPixelFloat = 1;
        public double MaxPixelFloat
        {
            get { return maxPixelFloat; }
            set
            {
                if (maxPixelFloat != value)
                {
                    maxPixelFloat = value;
                    MaxPixelFloatChanged?.Invoke(this, new Rendario.Applications.Perseus.Base.Types.EventArgs<double>(maxPixelFloat));
                }
            }
        }

        private double gamma = 1;
        public double Gamma
        {
            get { return gamma; }
            set
            {
                if(gamma != value)
                {
                    gamma = value;
                    GammaChanged?.Invoke(this, new Rendario.Applications.Perseus.Base.Types.EventArgs<double>(gamma));
                }
            }
        }

        public event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<bool>> IsRunningChanged;
        public event EventHandler<NewFrameAvailableEventArgs> NewFrameAvailable;
        public event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<Length>> FocusChanged;
        public event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<double>> MinPixelFloatChanged;
        public event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<double>> MaxPixelFloatChanged;
        public event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<double>> GammaChanged;
        public event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<double>> DefaultGammaChanged;

        /// <summary>
        /// One focus step of 0.1 mm, expressed in meters (1e-4).
        /// </summary>
        private double focusStepMeters = 0.1 / 1e3;

        public AldalixLiveImagingSource(AldalixMicroscopeManager microscopeManager)
        {
            this.microscopeManager = microscopeManager;
            // imageSource is still null here, so nothing is subscribed until SetImageSource is
            // called.
            Initialize();
        }

        public void SetImageSource(SydaLia.Net.ImageSource imageSource)
        {
            this.imageSource = imageSource;
            Initialize();
        }

        private void Initialize()
        {
            if (imageSource != null)
            {
                imageSource.ImageUpdate += ImageSource_ImageUpdate;
            }
        }

        /// <summary>
        /// Without a NewFrameAvailable subscriber the frame is dropped and the stored frame
        /// dimensions are not updated.
        /// </summary>
        private void ImageSource_ImageUpdate(AldalixImage image)
        {
            // Copying the delegate first keeps the null check and the call on the same handler
            // list even if subscribers change in between.
            var eventHandler = NewFrameAvailable;
            if (eventHandler != null)
            {
                imageWidth = image.Image.Width;
                imageHeight = image.Image.Height;
                imagePixelSize = image.Metadata.PixelSize;

                // PixelDepth converts bytes per pixel to bits; for example, a StrideX of 1 gives
                // 8-bit pixels, matching the maximum of 255.
                NewFrameAvailableEventArgs args = new NewFrameAvailableEventArgs
                {
                    Stride = image.Image.StrideY,
                    PixelSize = new Size(image.Image.Size.Width, image.Image.Height),
                    PixelDepth = image.Image.StrideX * 8,
                    PixelRangeMax = 255,
                    Buffer = image.Image.Ptr
                };
                eventHandler(this, args);
            }
        }

        /// <summary>
        /// Body of imagingThread; the thread ends when Run returns.
        /// </summary>
        private void RunImaging()
        {
            if (imageSource != null)
            {
                imageSource.Run();
            }
        }

        public void AutoFocus()
        {
            microscopeManager.RunAutoFocus();
        }

        /// <summary>
        /// Imaging is stopped first, so the thread is joined before the source is disposed.
        /// </summary>
        public void Dispose()
        {
            if (imageSource != null)
            {
                Stop();
                imageSource.Dispose();
                imageSource = null;
            }
        }

        /// <summary>
        /// Turns a pixel into a stage offset from the image center. Example: width 1000, X 600 and
        /// a pixel width of 1 µm give +100 µm in X. Height 800 and Y 100 give (−400 + 700) = 300
        /// pixels, or +300 µm in Y, because Y is flipped through imageHeight − pixel.Y.
        /// </summary>
        public void MoveWithinImage(Point pixel)
        {
            try
            {
                var currentStagePosition = microscopeManager.CurrentStagePosition;

                var offsetX = (-imageWidth / 2.0 + pixel.X) * imagePixelSize.Width;
                var offsetY = (-imageHeight / 2.0 + (imageHeight - pixel.Y)) * imagePixelSize.Height;

                var newX = currentStagePosition.X.Value + Length.FromMeters(offsetX);
                var newY = currentStagePosition.Y.Value + Length.FromMeters(offsetY);

                var newStagePosition = new Position(newX, newY, null, null, null, null);
                // The move is started but not awaited. Any exception thrown while computing or
                // starting it is swallowed, so this method does not throw to its caller.
                microscopeManager.MoveToAsync(this, newStagePosition);
            }
            catch(Exception)
            {
            }
        }

        public void Start()
        {
            
            // Without an image source Start does nothing and IsRunning stays false.
            if (imageSource != null)
            {
                imagingThread = new Thread(RunImaging);
                imagingThread.Start();
                IsRunning = true;
            }
        }

        public void Stop()
        {
            if (imageSource != null)
            {
                // Close is called first; Join then blocks until RunImaging returns.
                imageSource.Close();
                imagingThread?.Join();
                IsRunning = false;
            }
        }

        /// <summary>
        /// StepFocusDown adds one step to the working distance and StepFocusUp subtracts one;
        /// neither does anything when no working distance is available.
        /// </summary>
        public void StepFocusDown()
        {
            double wd;
            if (microscopeManager?.WorkingDistance != null)
            {
                wd = (double)microscopeManager.WorkingDistance;
                wd += focusStepMeters;
                microscopeManager.SetWD(wd);
            }
        }

        public void StepFocusUp()
        {
            double wd;
            if (microscopeManager?.WorkingDistance != null)
            {
                wd = (double)microscopeManager.WorkingDistance;
                wd -= focusStepMeters;
                microscopeManager.SetWD(wd);
            }
        }
    }
}
