using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// A layer drawn in the viewer at its origin, moved by the transforms in its history (stage
    /// X and Y in meters), the first applied first.
    /// </summary>
    public abstract class VisibleLayer : Layer
    {
        protected VisibleLayer(string name) : base(name)
        {
        }

        public IReadOnlyList<Matrix> TransformHistory { get; } = new ReadOnlyCollection<Matrix>(new List<Matrix>());

        /// <summary>
        /// The transforms of the history applied one after the other; the identity when there is none.
        /// </summary>
        public Matrix AggregatedTransform
        {
            get
            {
                Matrix aggregated = Matrix.Identity;
                foreach (Matrix transform in TransformHistory)
                {
                    aggregated.Append(transform);
                }
                return aggregated;
            }
        }

        protected Point Transform(Point point)
        {
            return AggregatedTransform.Transform(point);
        }

        protected Point TransformBack(Point point)
        {
            Matrix inverse = AggregatedTransform;
            inverse.Invert();
            return inverse.Transform(point);
        }
    }
}
