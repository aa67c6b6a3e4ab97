/*
 * Runs the WebService client against an in-process QuaraliaServer, with one server per test on a
 * port the system has just freed; the server is stopped again in Dispose. Small PNGs and a
 * hand-built one-file tar archive feed the project and upload calls. The tests then check model
 * listing and download, training progress and promotion, data and device handling, and how server
 * refusals and a stopped server reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using QUARALIA.Exceptions;
using QUARALIA.Models;
using QuaraliaServer;
using Xunit;

namespace QUARALIA.Tests
{
    /// <summary>The client's calls against the server's stand-in, started in-process on a free port.</summary>
    public sealed class WebServiceTests : IDisposable
    {
        private readonly Server _server;
        private readonly WebService _client;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own server and client.
        /// </summary>
        public WebServiceTests()
        {
            int port = FreePort();
            _server = new Server(port);
            _server.Start();
            _client = new WebService("http://127.0.0.1", port);
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>
        /// Binding to port 0 makes the system pick an unused loopback port; the listener is stopped
        /// at once so the server can bind the same number.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Encodes a blank bitmap of the given size as a Base64 PNG string.
        /// </summary>
        private static string Png(int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
            {
                return ImageConverter.ToBase64(bitmap, ImageFormat.Png);
            }
        }

        /// <summary>A tar archive of one file, as a model file holds it.</summary>
        private static byte[] Tar(string name, byte[] content)
        {
            // The layout is a 512-byte header, one 512-byte data block and two 512-byte zero
            // blocks that end the archive, so the content must not exceed 512 bytes. The name
            // starts at offset 0, the size is written at 124 as 11 octal digits (3 bytes gives
            // 00000000003), offset 156 holds the type flag '0' for a regular file, and offset 257
            // holds the ustar magic.
            var tar = new byte[512 + 512 + 1024];
            Encoding.ASCII.GetBytes(name).CopyTo(tar, 0);
            Encoding.ASCII.GetBytes(Convert.ToString(content.Length, 8).PadLeft(11, '0')).CopyTo(tar, 124);
            tar[156] = (byte)'0';
            Encoding.ASCII.GetBytes("ustar").CopyTo(tar, 257);
            content.CopyTo(tar, 512);
            return tar;
        }

        /// <summary>
        /// Each named item gets an 8 x 6 blank PNG as both its image and its segmentation, with a
        /// pixel size of 2e-9.
        /// </summary>
        private void CreateProject(string project, params string[] names)
        {
            _client.CreateProject(new Training
            {
                ProjectName = project,
                ClassName = "lamella-pose",
                DataSetList = names.Select(n => new TrainingDataSetItem { DataName = n, Image = Png(8, 6), Segmentation = Png(8, 6), PixelSize = 2e-9f }).ToList(),
            });
        }

        [Fact]
        public async Task UploadedModel_IsListedAndDownloadedBack()
        {
            byte[] archive = Tar("lamella-pose/m1/weights.bin", new byte[] { 1, 2, 3 });

            await _client.UploadModel(new MemoryStream(archive), "m1.tar");

            // The entry path lamella-pose/m1/weights.bin matches the class and model names
            // asserted here.
            Assert.Equal(new[] { "m1" }, _client.ListClassModels("lamella-pose"));
            DeviceClass deviceClass = (await _client.ListClassesWithModels()).Single();
            // Each model of the single class points back to that same class object.
            Assert.Same(deviceClass, deviceClass.Models.Single().DeviceClass);
            var downloaded = new MemoryStream();
            // DownloadModel writes the archive into the stream and returns the file name it was
            // uploaded under.
            Assert.Equal("m1.tar", await _client.DownloadModel("lamella-pose", "m1", downloaded));
            Assert.Equal(archive, downloaded.ToArray());
        }

        [Fact]
        public async Task UploadedModel_MayComeFromAStreamThatCannotSeek()
        {
            byte[] archive = Tar("lamella-pose/m2/weights.bin", new byte[] { 4, 5 });
            // The gzip round trip yields a decompressing stream that cannot seek. Passing true
            // keeps packed open after the compressor is disposed, and disposing it writes out the
            // compressed data.
            var packed = new MemoryStream();
            using (var gzip = new GZipStream(packed, CompressionMode.Compress, true))
            {
                gzip.Write(archive, 0, archive.Length);
            }
            // Rewinds so that decompression reads from the start.
            packed.Position = 0;

            await _client.UploadModel(new GZipStream(packed, CompressionMode.Decompress), "m2.tar");

            Assert.Equal(new[] { "m2" }, _client.ListClassModels("lamella-pose"));
        }

        [Fact]
        public void Training_RunsThroughItsEpochs_ThenItsModelIsPromotedAndApplied()
        {
            CreateProject("p1", "a.png");

            Assert.True(_client.TrainDnn(new Training { ProjectName = "p1", ClassName = "lamella-pose", DataParams = new TrainingDataParams { MaxEpochs = 20, SaveFrequency = 10 } }));
            // Polls at most 100 times at 50 ms, about 5 s in all, for IsTrainingDone to report 1.
            for (int i = 0; i < 100 && _client.IsTrainingDone() != 1; i++)
            {
                Thread.Sleep(50);
            }

            // With 20 epochs saved every 10, progress entries come at epochs 10 and 20.
            Assert.Equal(new[] { 10, 20 }, _client.GetTrainingStatus(out HttpStatusCode status).ProgressList.Select(p => p.Epoch));
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.True(_client.PromoteTraining(new Training { ProjectName = "p1", ClassName = "lamella-pose" }));
            Assert.True(_client.TryGetLatestPromotedModel("lamella-pose", out string model));
            Assert.Equal("p1", model);
            Assert.True(_client.ApplyTraining(new ApplyParams { ProjectName = "p1", TargetName = "target" }));
            Assert.Equal(new[] { "target" }, _client.GetAvailablePromotedDevicesForInference());
        }

        [Fact]
        public void Data_IsListedReadAndDeleted()
        {
            CreateProject("p1", "a.png", "b.png");

            Assert.Equal(new[] { "a.png", "b.png" }, _client.ListData(new ProjectDetails { ProjectName = "p1" }));
            Assert.Equal(8, _client.ListMetaData(new ProjectDetails { ProjectName = "p1" })[1].Width);
            DataItem item = _client.GetData(new ProjectDetails { ProjectName = "p1", DataName = "b.png", DesiredSizeX = 4, DesiredSizeY = 3 });
            Assert.Equal(new Size(4, 3), item.Image.Size);
            // Only names that existed come back as deleted; c.png is ignored.
            Assert.Equal(new[] { "b.png" }, _client.DeleteData(new ProjectDetails { ProjectName = "p1", DataNames = new List<string> { "b.png", "c.png" } }));
            Assert.Equal(new[] { "a.png" }, _client.ListData(new ProjectDetails { ProjectName = "p1" }));
        }

        [Fact]
        public void Devices_AreCreatedListedAndDeleted()
        {
            Assert.True(_client.CreateDevice(new DeviceConfiguration { DeviceName = "dev", ClassNames = new List<string> { "line" } }));

            Assert.Equal("line", _client.GetDeviceConfiguration().Single().ClassNames.Single());
            Assert.True(_client.DeleteDevice("dev"));
            Assert.False(_client.DeleteDevice("dev"));
            Assert.Equal("QuaraliaServer 1.0.0.0", _client.GetVersion());
        }

        [Fact]
        public async Task ServerRefusal_ComesBackWithTheServersMessage()
        {
            CreateProject("empty");

            // A project without data is refused, and the refusal surfaces as a JsonException whose
            // message is the status text, a colon and the server's message.
            var refused = Assert.Throws<JsonException>(() => _client.TrainDnn(new Training { ProjectName = "empty", DataParams = new TrainingDataParams() }));
            Assert.Equal("Bad Request : project empty holds no data", refused.Message);
            // Upload refusals use a dedicated exception type, unlike the JsonException of the
            // synchronous calls.
            await Assert.ThrowsAsync<ModelFileNotAcceptedException>(() => _client.UploadModel(new MemoryStream(new byte[600]), "x.tar"));
        }

        [Fact]
        public async Task StoppedServer_GivesTheClientsNetworkErrors()
        {
            // With the server gone, failures differ by call: the synchronous GetVersion wraps the
            // HttpRequestException in an AggregateException, the async upload throws it directly,
            // and ListClasses reports a JsonException.
            _server.Dispose();

            var version = Assert.Throws<AggregateException>(() => _client.GetVersion());
            Assert.IsType<HttpRequestException>(version.InnerException);
            await Assert.ThrowsAsync<HttpRequestException>(() => _client.UploadModel(new MemoryStream(new byte[1]), "m.tar"));
            Assert.Throws<JsonException>(() => _client.ListClasses());
        }
    }
}
