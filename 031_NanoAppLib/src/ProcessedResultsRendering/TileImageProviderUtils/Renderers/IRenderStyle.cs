/*
 * Runs an ordered queue of render styles for one tile. Loaded tiles are added as inputs tagged
 * with an ImageRenderType, and styles are queued with the type their result stands for. On Render,
 * every step except the last draws into a per-thread scratch bitmap that is then tagged with its
 * type. Later steps find those results through GetRenderInputImage(s), which searches generated
 * images before inputs. The last step draws straight into the caller's bitmap. Styles and inputs
 * must be added before Render is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using NanoMineralModel;

namespace NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers
{
    public interface IRenderStyle
    {
        void Render(Bitmap output);
    }

    public abstract class BaseRenderStyle : IRenderStyle
    {
        protected readonly RenderManager _renderManager;

        protected BaseRenderStyle(RenderManager renderManager)
        {
            _renderManager = renderManager;
        }

        public abstract void Render(Bitmap output);
    }

    public class RenderImage
    {
        public Bitmap Image;
        public ImageRenderType ImageType;

        public RenderImage(Bitmap image, ImageRenderType imageType)
        {
            Image = image;
            ImageType = imageType;
        }
    }

    public class RenderManager
    {
        private readonly Size _tilesize;
        /// <summary>
        /// Thread-static, so every RenderManager on a thread shares these scratch buffers and
        /// reuses them from tile to tile.
        /// </summary>
        [ThreadStatic]
        private static List<RenderImage> _renderOutput;
        private readonly List<Tuple<IRenderStyle, ImageRenderType>> _renderQueue;
        private readonly List<RenderImage> _renderInputs;

        public RenderManager(Size tilesize)
        {
            _tilesize = tilesize;
            _renderQueue = new List<Tuple<IRenderStyle, ImageRenderType>>();
            _renderInputs = new List<RenderImage>();
        }

        public void AddInput(IEnumerable<Tuple<Bitmap, ImageRenderType>> inputImages)
        {            
            _renderInputs.AddRange(inputImages.Select(i => new RenderImage(i.Item1, i.Item2)));
        }

        public void AddInput(Bitmap input, ImageRenderType outputType)
        {            
            _renderInputs.Add(new RenderImage(input, outputType));
        }

        public void AddRenderStyle(IRenderStyle renderStyle, ImageRenderType outputType)
        {
            _renderQueue.Add(new Tuple<IRenderStyle, ImageRenderType>(renderStyle, outputType));
        }

        public void AddRenderStyle(IEnumerable<Tuple<IRenderStyle, ImageRenderType>> renderQueue)
        {
            _renderQueue.AddRange(renderQueue);
        }

        [Flags]
        public enum ResourceType 
        {
            /// <summary>
            /// Input is zero, so HasFlag(Input) is true for every value. A Generated lookup
            /// therefore falls back to the inputs, while an Input lookup never looks at generated
            /// images.
            /// </summary>
            Input = 0,
            Generated = 1,
        }

        /// <summary>
        /// Returns the generated images of the requested type when at least one exists; otherwise
        /// it returns the matching inputs. For example, a Generated lookup for Phase with no step
        /// having produced Phase returns the loaded Phase tiles. The result can be empty, but never
        /// null.
        /// </summary>
        public IEnumerable<Bitmap> GetRenderInputImages(ImageRenderType renderOutputType, ResourceType resourceType = ResourceType.Generated)
        {
            if (resourceType.HasFlag(ResourceType.Generated) && _renderOutput != null)
            {
                var images = _renderOutput.Where(o => o.ImageType == renderOutputType).Select(o => o.Image).ToList();
                if (images.Any())
                {
                    return images;
                }
            }

            if (resourceType.HasFlag(ResourceType.Input))
            {
                return _renderInputs.Where(o => o.ImageType == renderOutputType).Select(o => o.Image).ToList();
            }

            return new List<Bitmap>();
        }

        /// <summary>
        /// When several images match, the last one wins. Returns null when none match.
        /// </summary>
        public Bitmap GetRenderInputImage(ImageRenderType renderOutputType, ResourceType resourceType = ResourceType.Generated)
        {
            return GetRenderInputImages(renderOutputType, resourceType).LastOrDefault();
        }

        /// <summary>
        /// Needs at least one queued style. With an empty queue and no buffers yet on the thread,
        /// the buffer list is created with a capacity of -1, which makes the List constructor
        /// throw.
        /// </summary>
        public void Render(Bitmap output)
        {
            EnsureOutputBuffersExist();

            // Clears every tag, so the results of a previous tile or another manager on this
            // thread can't be matched.
            foreach (var renderImage in _renderOutput)
            {
                renderImage.ImageType = ImageRenderType.None;
            }

            for (var i = 0; i < _renderQueue.Count; i++)
            {
                // Render last image directly to the output
                if (i == _renderQueue.Count - 1)
                {
                    _renderQueue[i].Item1.Render(output);
                }
                else
                {
                    // Step i's buffer is tagged only after it has rendered, so a step never finds
                    // its own output. It does see the outputs of earlier steps. With three steps,
                    // step 0 fills buffer 0, step 1 fills buffer 1, and step 2 writes the output.
                    _renderQueue[i].Item1.Render(_renderOutput[i].Image);
                    _renderOutput[i].ImageType = _renderQueue[i].Item2;
                }
            }
        }


        private void EnsureOutputBuffersExist()
        {
            // Buffers are rebuilt when too few exist or their size differs from this tile size;
            // extra buffers from a longer queue are kept. The lock is on this instance, but the list
            // it guards is per thread.
            if (_renderOutput == null || _renderOutput.Count < _renderQueue.Count - 1
                || (_renderOutput.Count > 0 && _renderOutput[0].Image.Size != _tilesize))
            {
                lock (this)
                {
                    _renderOutput = new List<RenderImage>(_renderQueue.Count - 1);

                    // One 32-bit ARGB buffer per step except the last, because the last step
                    // renders into the caller's bitmap.
                    for (var i = 0; i < _renderQueue.Count - 1; i++)
                    {
                        _renderOutput.Add(new RenderImage(
                            new Bitmap(_tilesize.Width, _tilesize.Height,
                                System.Drawing.Imaging.PixelFormat.Format32bppArgb), ImageRenderType.None));
                    }                    
                }
            }
        }
    }
}
