/*
 * Draws up to three WD markers on a viewer layer, each a white circle with a caption, one per
 * stage location present in the focus interpolation data. Each ShowWDInterpolation call rebuilds
 * them: a location with a value has its old circle and label destroyed and new ones created on the
 * given layer, while a missing location has its pair destroyed and its fields cleared.
 * HideWDInterpolation and Dispose remove all six objects the same way; only Dispose also releases
 * the label font. The six fields are the only record of what is on screen, so each is nulled when
 * its object is destroyed.
 */
using System;
using System.Drawing;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class Interpolation : IDisposable
    {
        /// <summary>
        /// Creates and destroys every ellipse and label; each object is handed back to this service
        /// when removed.
        /// </summary>
        private IViewerObjectsService viewerObjectsService;

        /// <summary>
        /// Fields numbered 1 to 3 track StageLocation1 to StageLocation3; null means no marker is
        /// shown for that location.
        /// </summary>
        private IEllipseViewerObject ellipse_WD1;
        private IEllipseViewerObject ellipse_WD2;
        private IEllipseViewerObject ellipse_WD3;

        private ILabelViewerObject label_WD1;
        private ILabelViewerObject label_WD2;
        private ILabelViewerObject label_WD3;

        /// <summary>
        /// Pens.White and Brushes.White are shared system objects and are not disposed here; the
        /// font is created per instance and released in OnDispose.
        /// </summary>
        private Pen WdMarkerPen = Pens.White;
        private Brush WdLabelBrush = Brushes.White;
        private Font WdLabelFont = new Font(FontFamily.GenericSerif, 10);
        /// <summary>
        /// Marker width and height in screen units; half of it, 5 after integer division, is the
        /// label's vertical offset.
        /// </summary>
        private const int wdMarkerSize = 10;

        public Interpolation(IViewerObjectsService viewerObjectsService)
        {
            this.viewerObjectsService = viewerObjectsService;
        }

        /// <summary>
        /// Null interpolationData makes every location check fail, so the call removes all markers
        /// just as HideWDInterpolation does.
        /// </summary>
        public void ShowWDInterpolation(IFocusInterpolationData interpolationData, ILayer parentLayer)
        {
            if (interpolationData?.StageLocation1 != null)
            {
                // The old circle is destroyed before the field is replaced, so repeated calls do
                // not stack circles.
                if (ellipse_WD1 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD1);
                }

                // The circle is created on top within parentLayer, so a call may place markers on
                // a different layer than the previous call did.
                ellipse_WD1 = viewerObjectsService.CreateEllipseOnTop(parentLayer);
                ellipse_WD1.Position = interpolationData.StageLocation1.Value;
                ellipse_WD1.ScreenWidth = wdMarkerSize;
                ellipse_WD1.ScreenHeight = wdMarkerSize;
                ellipse_WD1.Visible = true;
                ellipse_WD1.Pen = WdMarkerPen;
                ellipse_WD1.StickWithParent = false;

                if (label_WD1 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD1);
                }

                label_WD1 = viewerObjectsService.CreateLabelOnTop(parentLayer);
                // The label is anchored at the circle's position and shifted by (0, 5) screen
                // units, half the marker size, so its text is offset from the circle's centre.
                label_WD1.Position = ellipse_WD1.Position;
                label_WD1.ScreenDisplacement = new Point(0, wdMarkerSize/2);
                label_WD1.Font = WdLabelFont;
                label_WD1.Brush = WdLabelBrush;
                label_WD1.Text = "WD Point 1";
                label_WD1.Visible = true;
                label_WD1.StickWithParent = false;
            }
            else
            {
                // With no location, the pair is destroyed and the fields are nulled, so a later
                // call or Hide does not destroy them again.
                if (ellipse_WD1 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD1);
                    ellipse_WD1 = null;
                }
                if (label_WD1 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD1);
                    label_WD1 = null;
                }
            }

            // Same steps for the second location, with caption "WD Point 2".
            if (interpolationData?.StageLocation2 != null)
            {
                if (ellipse_WD2 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD2);
                }

                ellipse_WD2 = viewerObjectsService.CreateEllipseOnTop(parentLayer);
                ellipse_WD2.Position = interpolationData.StageLocation2.Value;
                ellipse_WD2.ScreenWidth = wdMarkerSize;
                ellipse_WD2.ScreenHeight = wdMarkerSize;
                ellipse_WD2.Visible = true;
                ellipse_WD2.Pen = WdMarkerPen;
                ellipse_WD2.StickWithParent = false;

                if (label_WD2 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD2);
                }

                label_WD2 = viewerObjectsService.CreateLabelOnTop(parentLayer);
                label_WD2.Position = ellipse_WD2.Position;
                label_WD2.ScreenDisplacement = new Point(0, wdMarkerSize / 2);
                label_WD2.Font = WdLabelFont;
                label_WD2.Brush = WdLabelBrush;
                label_WD2.Text = "WD Point 2";
                label_WD2.Visible = true;
                label_WD2.StickWithParent = false;
            }
            else
            {
                if (ellipse_WD2 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD2);
                    ellipse_WD2 = null;
                }
                if (label_WD2 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD2);
                    label_WD2 = null;
                }
            }

            // Same steps for the third location, with caption "WD Point 3".
            if (interpolationData?.StageLocation3 != null)
            {
                if (ellipse_WD3 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD3);
                }

                ellipse_WD3 = viewerObjectsService.CreateEllipseOnTop(parentLayer);
                ellipse_WD3.Position = interpolationData.StageLocation3.Value;
                ellipse_WD3.ScreenWidth = wdMarkerSize;
                ellipse_WD3.ScreenHeight = wdMarkerSize;
                ellipse_WD3.Visible = true;
                ellipse_WD3.Pen = WdMarkerPen;
                ellipse_WD3.StickWithParent = false;

                if (label_WD3 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD3);
                }

                label_WD3 = viewerObjectsService.CreateLabelOnTop(parentLayer);
                label_WD3.Position = ellipse_WD3.Position;
                label_WD3.ScreenDisplacement = new Point(0, wdMarkerSize / 2);
                label_WD3.Font = WdLabelFont;
                label_WD3.Brush = WdLabelBrush;
                label_WD3.Text = "WD Point 3";
                label_WD3.Visible = true;
                label_WD3.StickWithParent = false;
            }
            else
            {
                if (ellipse_WD3 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD3);
                    ellipse_WD3 = null;
                }
                if (label_WD3 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD3);
                    label_WD3 = null;
                }
            }
        }

        /// <summary>
        /// Removes all six objects; the instance stays usable and a later ShowWDInterpolation
        /// recreates markers.
        /// </summary>
        public void HideWDInterpolation()
        {
            if (ellipse_WD1 != null)
            {
                viewerObjectsService.DestroyEllipse(ellipse_WD1);
                ellipse_WD1 = null;
            }
            if (label_WD1 != null)
            {
                viewerObjectsService.DestroyLabel(label_WD1);
                label_WD1 = null;
            }
            if (ellipse_WD2 != null)
            {
                viewerObjectsService.DestroyEllipse(ellipse_WD2);
                ellipse_WD2 = null;
            }
            if (label_WD2 != null)
            {
                viewerObjectsService.DestroyLabel(label_WD2);
                label_WD2 = null;
            }
            if (ellipse_WD3 != null)
            {
                viewerObjectsService.DestroyEllipse(ellipse_WD3);
                ellipse_WD3 = null;
            }
            if (label_WD3 != null)
            {
                viewerObjectsService.DestroyLabel(label_WD3);
                label_WD3 = null;
            }
        }

        bool disposed;

        /// <summary>
        /// The flag turns repeated Dispose calls into no-ops; SuppressFinalize stops the finalizer
        /// from running once cleanup is done.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                OnDispose(true);
                disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Only the disposing path touches the viewer service and the font; the finalizer passes
        /// false, so none of this runs from it.
        /// </summary>
        protected virtual void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (ellipse_WD1 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD1);
                    ellipse_WD1 = null;
                }
                if (label_WD1 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD1);
                    label_WD1 = null;
                }
                if (ellipse_WD2 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD2);
                    ellipse_WD2 = null;
                }
                if (label_WD2 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD2);
                    label_WD2 = null;
                }
                if (ellipse_WD3 != null)
                {
                    viewerObjectsService.DestroyEllipse(ellipse_WD3);
                    ellipse_WD3 = null;
                }
                if (label_WD3 != null)
                {
                    viewerObjectsService.DestroyLabel(label_WD3);
                    label_WD3 = null;
                }

                // The font is released last and the field nulled; it was assigned to labels that
                // have just been destroyed.
                WdLabelFont.Dispose();
                WdLabelFont = null;
            }
        }

        ~Interpolation()
        {
            OnDispose(false);
        }
    }
}
