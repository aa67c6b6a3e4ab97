/*
 * Batches per-region pixel updates for an image pyramid and hands them to IPyramid.Update in
 * arrival order. Add tracks the union of the queued regions and sends the current batch once that
 * union would exceed the pixel limit, while Flush sends whatever is queued. The lock guards only
 * the queue swap, so pyramid updates run outside it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public class UpdateQueue<TPixel> : IUpdateQueue
    {
        // We don't want an update large enough to overflow int32 when multiplied to pixel count.
        private const int MaxUpdateSize = 10485760;

        private readonly object _lockQueue = new object();
        /// <summary>
        /// Replaced by a new queue at each hand-off, so this class never touches a handed-off batch
        /// again.
        /// </summary>
        private Queue<Tuple<IImageRegion, TPixel>> _updates = new Queue<Tuple<IImageRegion, TPixel>>();
        private readonly IPyramid<TPixel> _pyramid;
        private Rectangle? _bounds;

        public static UpdateQueue<TPixel> Create(IPyramid<TPixel> pyramid)
        {
            return new UpdateQueue<TPixel>(pyramid);
        }

        public UpdateQueue(IPyramid<TPixel> pyramid)
        {
            _pyramid = pyramid;
        }

        public void Add(IImageRegion region, TPixel value)
        {
            IReadOnlyCollection<Tuple<IImageRegion, TPixel>> flush = null;
            lock (_lockQueue)
            {
                var newUpdateRegion = _bounds.HasValue
                    ? Rectangle.Union(_bounds.Value, region.Bounds)
                    : region.Bounds;
                // The area is computed as long. For example, 4096×2560 equals the limit and stays,
                // while 4097×2560 starts a new batch holding only this region. A lone oversize
                // region also starts a new batch and hands off the old one, even when that one is
                // empty.
                if ((long)newUpdateRegion.Width * newUpdateRegion.Height > MaxUpdateSize)
                {
                    flush = _updates;
                    _updates = new Queue<Tuple<IImageRegion, TPixel>>();
                    _bounds = region.Bounds;
                }
                else
                {
                    _bounds = newUpdateRegion;
                }

                _updates.Enqueue(Tuple.Create(region, value));
            }

            if (flush != null)
                _pyramid.Update(flush);
        }

        public void Flush()
        {
            IReadOnlyCollection<Tuple<IImageRegion, TPixel>> copy;
            lock (_lockQueue)
            {
                copy = _updates;
                _updates = new Queue<Tuple<IImageRegion, TPixel>>();
                _bounds = null;
            }

            _pyramid.Update(copy);
        }
    }
}
