using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Rendario.Common.Pyramid;

namespace Rendario.Applications.Common
{
    /// <summary>
    /// A cache of tile bitmaps of one size and pixel format, keyed by the tile's file, holding as
    /// many tiles as fit in its capacity in bytes. Its bitmaps are kept in a pool and reused: the
    /// least recently used tile gives its bitmap up to a new one. Callers get copies.
    /// </summary>
    public class PerseusBitmapCache
    {
        /// <summary>
        /// 16 MB: 16 tiles of 1024 x 1024 at 8 bits, 4 at 32 bits.
        /// </summary>
        public const long DefaultCapacityBytes = 16L * 1024 * 1024;

        private readonly object _lock = new object();
        private readonly Stack<Bitmap> _pool = new Stack<Bitmap>();
        private readonly Dictionary<string, LinkedListNode<KeyValuePair<string, Bitmap>>> _entries =
            new Dictionary<string, LinkedListNode<KeyValuePair<string, Bitmap>>>();
        private readonly LinkedList<KeyValuePair<string, Bitmap>> _recentFirst = new LinkedList<KeyValuePair<string, Bitmap>>();

        public PerseusBitmapCache(int tileWidth, int tileHeight, PixelFormat pixelFormat, long capacityBytes = DefaultCapacityBytes)
        {
            TileSize = new Size(tileWidth, tileHeight);
            PixelFormat = pixelFormat;
            var tileBytes = (long)tileWidth * tileHeight * Utilities.BytesPerPixel(pixelFormat);
            Capacity = (int)Math.Max(1, capacityBytes / tileBytes);
        }

        public Size TileSize { get; }
        public PixelFormat PixelFormat { get; }

        /// <summary>
        /// How many tiles the cache holds at most.
        /// </summary>
        public int Capacity { get; }

        /// <summary>
        /// Creates every bitmap the cache may hold now, so that its memory is taken at once.
        /// </summary>
        public void AllocateFullCapacity()
        {
            lock (_lock)
            {
                while (_pool.Count + _entries.Count < Capacity)
                    _pool.Push(Rendario.Common.Pyramid.Utilities.CreateBitmap(TileSize, PixelFormat));
            }
        }

        /// <summary>
        /// A copy of the cached tile; a tile not cached is loaded (null: nothing to cache) and kept.
        /// </summary>
        public Bitmap GetCopy(string key, Func<Bitmap> load)
        {
            lock (_lock)
            {
                if (_entries.TryGetValue(key, out var node))
                {
                    _recentFirst.Remove(node);
                    _recentFirst.AddFirst(node);
                    return Rendario.Common.Pyramid.Utilities.Copy(node.Value.Value);
                }
            }

            using (var loaded = load())
            {
                if (loaded == null)
                    return null;
                Put(key, loaded);
                return Rendario.Common.Pyramid.Utilities.Copy(loaded);
            }
        }

        /// <summary>
        /// Keeps a copy of the tile's pixels under the key, replacing what was there.
        /// </summary>
        public void Put(string key, Bitmap tile)
        {
            lock (_lock)
            {
                if (_entries.TryGetValue(key, out var node))
                {
                    _recentFirst.Remove(node);
                }
                else
                {
                    Bitmap bitmap;
                    if (_pool.Count > 0)
                    {
                        bitmap = _pool.Pop();
                    }
                    else if (_entries.Count >= Capacity)
                    {
                        var last = _recentFirst.Last;
                        _recentFirst.RemoveLast();
                        _entries.Remove(last.Value.Key);
                        bitmap = last.Value.Value;
                    }
                    else
                    {
                        bitmap = Rendario.Common.Pyramid.Utilities.CreateBitmap(TileSize, PixelFormat);
                    }
                    node = new LinkedListNode<KeyValuePair<string, Bitmap>>(new KeyValuePair<string, Bitmap>(key, bitmap));
                    _entries[key] = node;
                }

                if (tile.PixelFormat == PixelFormat.Format8bppIndexed)
                    node.Value.Value.Palette = tile.Palette;
                Rendario.Common.Pyramid.Utilities.CopyPixels(tile, new Rectangle(Point.Empty, tile.Size), node.Value.Value, Point.Empty);
                _recentFirst.AddFirst(node);
            }
        }

        /// <summary>
        /// Forgets every tile; their bitmaps go back to the pool.
        /// </summary>
        public void Clear()
        {
            lock (_lock)
            {
                foreach (var entry in _recentFirst)
                    _pool.Push(entry.Value);
                _recentFirst.Clear();
                _entries.Clear();
            }
        }
    }

    /// <summary>
    /// The tile cache the mineral application shares between its pyramids.
    /// </summary>
    public class TileBitmapCache : PerseusBitmapCache
    {
        public TileBitmapCache(int tileWidth, int tileHeight, PixelFormat pixelFormat, long capacityBytes = DefaultCapacityBytes)
            : base(tileWidth, tileHeight, pixelFormat, capacityBytes)
        {
        }
    }
}
