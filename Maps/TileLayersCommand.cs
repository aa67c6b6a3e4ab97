using System;
using System.Globalization;
using System.Linq;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;

namespace Maps
{
    /// <summary>
    /// <c>Maps tile-layers [&lt;columns&gt; &lt;rows&gt; &lt;tile-hfw-µm&gt; &lt;channels&gt;]</c>: creates a tile layer through the
    /// host's layers manager and, as a plugin, sets its grid, tile width and channels through the TileLayerAdapter
    /// it gets, then prints what the plugin sees. The adapter implements ITileLayer, whose PixelFormat is WPF's:
    /// where PresentationCore is missing (Mono) it cannot load, and the command says so.
    /// </summary>
    internal static class TileLayersCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length != 0 && args.Length != 4)
            {
                throw new ArgumentException("tile-layers takes no arguments, or <columns> <rows> <tile-hfw-µm> <channels>.");
            }
            double[] values = args.Select(arg => double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) && value >= 0
                ? value : throw new ArgumentException($"'{arg}' is not a number of zero or more.")).ToArray();
            var layersManager = Host.Current.GetService<ILayersManagerService>();
            try
            {
                Show(layersManager, values);
                return 0;
            }
            catch (TypeLoadException ex)
            {
                Console.WriteLine($"stopped: the tile layer adapter cannot be loaded on this runtime ({ex.Message}); " +
                    "ITileLayer.PixelFormat is WPF's PixelFormat, and PresentationCore is missing.");
                return 1;
            }
        }

        private static void Show(ILayersManagerService layersManager, double[] values)
        {
            ITileLayer layer = layersManager.CreateNewTileLayer(new TileLayerCreationParameters());
            if (values.Length == 4)
            {
                layer.Resize((uint)values[0], (uint)values[1]);
                layer.TileHfw = new LengthValue(values[2] * 1e-6);
                for (int i = 0; i < (int)values[3]; i++)
                {
                    layer.AddChannel(layer.CreateChannel());
                }
            }
            Console.WriteLine($"tile layer '{layer.DisplayName}' {layer.Guid}");
            Console.WriteLine($"  columns {layer.Columns}, rows {layer.Rows}: {layer.CountTiles()} tiles, {layer.CountTilesToAcquire()} to acquire");
            Console.WriteLine($"  tile {layer.TilePixelWidth} x {layer.TilePixelHeight} pixels, HFW {layer.TileHfw.Meters * 1e6:0.###} µm, VFW {layer.TileVfw.Meters * 1e6:0.###} µm");
            Console.WriteLine($"  total HFW {layer.TotalHfw.Meters * 1e6:0.###} µm, VFW {layer.TotalVfw.Meters * 1e6:0.###} µm");
            Console.WriteLine($"  channels {layer.ChannelDefinitions.Count}: {string.Join(", ", layer.ChannelDefinitions.Select(c => $"{c.UserMinPixelIntensity}-{c.UserMaxPixelIntensity}"))}");
        }
    }
}
