/*
 * Exposes the machine-learning server's client as verbs, each stored with its usage text, its
 * argument count and a handler. Run parses the host, the port and the verb, checks the count,
 * builds one WebService for the call and hands the remaining arguments to the handler. The handler
 * prints its result and returns the exit code. Several handlers block on the client's tasks
 * through Result or Wait, so a failure inside them arrives wrapped in an AggregateException. Run
 * prints the chain of messages of the client's error types with exit code 1, and throws
 * ArgumentException back to Program for bad arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using QUARALIA;
using QUARALIA.Exceptions;
using QUARALIA.Models;

namespace Maps
{
    /// <summary>
    /// <c>Maps quaralia &lt;host&gt; &lt;port&gt; &lt;verb&gt; [args]</c>: one operation of the machine-learning server's
    /// client (QUARALIA.WebService) on the models, projects and training, data and configuration.
    /// </summary>
    internal static class QuaraliaCommand
    {
        /// <summary>
        /// A non-negative Arguments is the exact count after the verb; a negative one, -n, means at
        /// least n. So create-project's -2 takes PROJECT CLASS plus any number of data items, and
        /// delete-data's -2 needs at least one name.
        /// </summary>
        private static readonly Dictionary<string, (string Usage, int Arguments, Func<WebService, string[], int> Run)> Verbs =
            new Dictionary<string, (string, int, Func<WebService, string[], int>)>
            {
                // Handlers index a[] without checks because Run has already checked the count.
                // Print and Done supply the exit code, and latest-model prints a notice but still
                // gives 0 when the class has no promoted model.
                ["version"] = ("", 0, (client, a) => Print(client.GetVersion())),
                ["classes"] = ("", 0, (client, a) => Classes(client)),
                ["models"] = ("CLASS", 1, (client, a) => Print(client.ListClassModels(a[0]))),
                ["latest-model"] = ("CLASS", 1, (client, a) => Print(client.TryGetLatestPromotedModel(a[0], out string model) ? model : $"class {a[0]} has no promoted model")),
                ["upload-model"] = ("FILE", 1, (client, a) => UploadModel(client, a[0])),
                ["download-model"] = ("CLASS MODEL DIR", 3, (client, a) => DownloadModel(client, a[0], a[1], a[2])),
                ["delete-model"] = ("CLASS MODEL", 2, (client, a) => Done(client.DeleteModel(new ProjectDetails { ClassName = a[0], ProjectName = a[1] }))),
                ["promote"] = ("CLASS MODEL", 2, (client, a) => Done(client.PromoteTraining(new Training { ClassName = a[0], ProjectName = a[1] }))),
                ["demote"] = ("CLASS MODEL", 2, (client, a) => Done(client.DemoteTraining(new Training { ClassName = a[0], ProjectName = a[1] }))),
                ["create-project"] = ("PROJECT CLASS [IMAGE[,SEGMENTATION[,KEYPOINT]]…]", -2, (client, a) => CreateProject(client, a)),
                ["delete-project"] = ("PROJECT", 1, (client, a) => Done(client.DeleteProject(new ProjectDetails { ProjectName = a[0] }))),
                ["train"] = ("PROJECT CLASS [MAX_EPOCHS]", -2, (client, a) => Train(client, a)),
                ["status"] = ("", 0, (client, a) => Status(client)),
                ["terminate"] = ("", 0, (client, a) => Done(client.TerminateTraining())),
                ["reset"] = ("PROJECT", 1, (client, a) => Done(client.ResetTraining(new ProjectDetails { ProjectName = a[0] }))),
                ["apply"] = ("PROJECT TARGET", 2, (client, a) => Done(client.ApplyTraining(new ApplyParams { ProjectName = a[0], TargetName = a[1] }))),
                ["list-data"] = ("PROJECT", 1, (client, a) => Print(client.ListData(new ProjectDetails { ProjectName = a[0] }))),
                ["meta-data"] = ("PROJECT", 1, (client, a) => MetaData(client, a[0])),
                ["get-data"] = ("PROJECT NAME DIR", 3, (client, a) => GetData(client, a[0], a[1], a[2])),
                ["delete-data"] = ("PROJECT NAME…", -2, (client, a) => Print(client.DeleteData(new ProjectDetails { ProjectName = a[0], DataNames = a.Skip(1).ToList() }))),
                ["server"] = ("", 0, (client, a) => Server(client)),
                ["devices"] = ("", 0, (client, a) => Print(client.GetDeviceConfiguration().Select(d => $"{d.DeviceName}: classes {string.Join(", ", d.ClassNames ?? new List<string>())}"))),
                ["create-device"] = ("NAME [CLASS…]", -1, (client, a) => Done(client.CreateDevice(new DeviceConfiguration { DeviceName = a[0], ClassNames = a.Skip(1).ToList() }))),
                ["delete-device"] = ("NAME", 1, (client, a) => Done(client.DeleteDevice(a[0]))),
                ["inference-devices"] = ("", 0, (client, a) => InferenceDevices(client)),
                ["logs"] = ("", 0, (client, a) => Print(client.GetLogsForInference())),
            };

        /// <summary>
        /// Evaluated on each read. Program's table uses it as the help summary, so a verb added to
        /// Verbs is listed there too.
        /// </summary>
        public static string Summary => "runs one operation of the ML server's client; host is a URL such as http://127.0.0.1; verbs: " + string.Join(", ", Verbs.Keys);

        public static int Run(string[] args)
        {
            // The port only has to parse as a long; its range is left to WebService. Verb names
            // match exactly and case-sensitively. Any failure throws ArgumentException, which
            // Program turns into the usage line and exit code 2.
            if (args.Length < 3 || !long.TryParse(args[1], out long port) || !Verbs.TryGetValue(args[2], out var verb))
            {
                throw new ArgumentException("quaralia needs a host, a port and a verb (see Maps help).");
            }
            string[] rest = args.Skip(3).ToArray();
            // For example, download-model with two arguments fails the exact count of 3, and
            // create-project with only a project name fails the minimum of 2.
            if (verb.Arguments >= 0 ? rest.Length != verb.Arguments : rest.Length < -verb.Arguments)
            {
                // Replace removes the space left by an empty usage: "quaralia status : wrong…"
                // becomes "quaralia status: wrong…".
                throw new ArgumentException($"quaralia {args[2]} {verb.Usage}: wrong number of arguments.".Replace(" :", ":"));
            }
            try
            {
                // A client is built for each invocation from the host URL and the port, and the
                // handler's return value becomes the command's exit code.
                return verb.Run(new WebService(args[0], port), rest);
            }
            catch (Exception ex) when (ex is AggregateException || ex is DalnoBexException || ex is JsonException || ex is HttpRequestException || ex is IOException || ex is UriFormatException)
            {
                // The client's own errors, without a stack trace; an AggregateException only wraps them.
                for (Exception e = ex; e != null; e = e.InnerException)
                {
                    // The filter tests only the outermost type, so an AggregateException is caught
                    // whatever it wraps. Walking InnerException and skipping the aggregate layers
                    // prints each underlying error in turn, for example an HttpRequestException
                    // followed by its own inner cause.
                    if (!(e is AggregateException))
                    {
                        Console.Error.WriteLine($"{e.GetType().Name}: {e.Message}");
                    }
                }
                // Exceptions of other types are not caught here and pass on to Program.
                return 1;
            }
        }

        /// <summary>
        /// Returns 0 so that a handler can end with return Print(...).
        /// </summary>
        private static int Print(string line)
        {
            Console.WriteLine(line);
            return 0;
        }

        private static int Print(IEnumerable<string> lines)
        {
            // A null sequence from the client prints nothing rather than throwing.
            foreach (string line in lines ?? Enumerable.Empty<string>())
            {
                Console.WriteLine(line);
            }
            return 0;
        }

        /// <summary>
        /// Maps the client's success flag to an exit code: true prints "done" and gives 0, false
        /// prints "not done" and gives 1.
        /// </summary>
        private static int Done(bool done)
        {
            Console.WriteLine(done ? "done" : "not done");
            return done ? 0 : 1;
        }

        private static int Classes(WebService client)
        {
            // Result blocks until the class list arrives, and a failed task surfaces as an
            // AggregateException caught in Run. Classes and their models are ordered with their
            // types' default comparer.
            foreach (DeviceClass deviceClass in client.ListClassesWithModels().Result.OrderBy(c => c))
            {
                Console.WriteLine($"{deviceClass.DeviceClassName} (latest promoted: {deviceClass.LatestPromotedModelName ?? "none"})");
                foreach (DeviceClassModel model in deviceClass.Models.OrderBy(m => m))
                {
                    Console.WriteLine($"  {model.Name}{(model.IsFactoryModel ? " factory" : "")}{(model.IsPromoted ? " promoted" : "")}");
                }
            }
            return 0;
        }

        private static int UploadModel(WebService client, string file)
        {
            // The size is read before uploading, so a missing file fails here with
            // FileNotFoundException, an IOException that Run reports.
            long size = new FileInfo(file).Length;
            // Wait blocks until the upload completes. The server receives only the file's own
            // name, without its folder.
            client.UploadModel(File.OpenRead(file), Path.GetFileName(file)).Wait();
            Console.WriteLine($"uploaded {file} ({size} bytes)");
            return 0;
        }

        private static int DownloadModel(WebService client, string className, string modelName, string directory)
        {
            using (var model = new MemoryStream())
            {
                // The model is buffered in memory. The file takes the server's file name when the
                // server gives one, otherwise the model name.
                string fileName = client.DownloadModel(className, modelName, model).Result ?? modelName;
                string path = Path.Combine(directory, fileName);
                // The directory must already exist, and a file of the same name in it is
                // overwritten.
                File.WriteAllBytes(path, model.ToArray());
                Console.WriteLine($"{path} ({model.Length} bytes)");
            }
            return 0;
        }

        /// <summary>Each image file, with its segmentation and key point images when given, becomes one data item named after the file.</summary>
        private static int CreateProject(WebService client, string[] args)
        {
            // Each argument after PROJECT and CLASS is split on commas. For example,
            // "a.png,a-seg.png" gives a data item named a.png with that image and segmentation but
            // no key point image. Elements after the third are ignored. Every file is read whole
            // and sent base64-encoded.
            var dataSet = args.Skip(2).Select(item => item.Split(',')).Select(files => new TrainingDataSetItem
            {
                DataName = Path.GetFileName(files[0]),
                Image = Convert.ToBase64String(File.ReadAllBytes(files[0])),
                Segmentation = files.Length > 1 ? Convert.ToBase64String(File.ReadAllBytes(files[1])) : null,
                Keypoint = files.Length > 2 ? Convert.ToBase64String(File.ReadAllBytes(files[2])) : null,
            }).ToList();
            IList<string> sourceData = client.CreateProject(new Training { ProjectName = args[0], ClassName = args[1], DataSetList = dataSet });
            // A null answer counts as 0 data items, and Print treats it as empty.
            Console.WriteLine($"project {args[0]} ({args[1]}): {sourceData?.Count ?? 0} data items");
            return Print(sourceData);
        }

        private static int Train(WebService client, string[] args)
        {
            var parameters = new TrainingDataParams();
            // MAX_EPOCHS is optional; without it the defaults of TrainingDataParams apply.
            // int.Parse uses the current culture.
            if (args.Length > 2)
            {
                parameters.MaxEpochs = int.Parse(args[2]);
            }
            return Done(client.TrainDnn(new Training { ProjectName = args[0], ClassName = args[1], DataParams = parameters }));
        }

        private static int Status(WebService client)
        {
            // The out value is discarded; only the progress data is printed.
            ProgressData progress = client.GetTrainingStatus(out _);
            // Only 1 from IsTrainingDone counts as done; any other value prints "training not
            // done".
            Console.WriteLine(client.IsTrainingDone() == 1 ? "training done" : "training not done");
            foreach (ProgressItem item in progress.ProgressList ?? new List<ProgressItem>())
            {
                // P0 shows the fraction as a whole percentage, so 0.25 prints as 25 % in the
                // current culture's style. The losses get four decimals.
                Console.WriteLine($"epoch {item.Epoch} ({item.FractionalProgress:P0}): train loss {item.TrainLoss:F4}, validation loss {item.ValidationLoss:F4}");
            }
            return Print(progress.StatusMessages);
        }

        private static int MetaData(WebService client, string project)
        {
            foreach (MetaDataItem item in client.ListMetaData(new ProjectDetails { ProjectName = project }))
            {
                Console.WriteLine($"{item.Index} {item.Name}: {item.ClassName}, {item.Type} {item.Width}x{item.Height}, pixel size {item.PixelSize}, tag {item.UserTag ?? "-"}, {item.TimeStamp}");
            }
            return 0;
        }

        private static int GetData(WebService client, string project, string name, string directory)
        {
            DataItem item = client.GetData(new ProjectDetails { ProjectName = project, DataName = name });
            // Pairs each image with the suffix of its output file. Images the server did not
            // return, which are null, are skipped.
            var images = new[] { ("image", item.Image), ("segmentation", item.SegmentationImage), ("keypoint", item.KeyPointImage) };
            foreach (var (kind, image) in images.Where(i => i.Item2 != null))
            {
                // For the name "cell.tif" the files are cell.image.png, cell.segmentation.png and
                // cell.keypoint.png in the directory, which must already exist.
                string path = Path.Combine(directory, $"{Path.GetFileNameWithoutExtension(name)}.{kind}.png");
                image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                Console.WriteLine($"{path} ({image.Width}x{image.Height})");
            }
            return 0;
        }

        private static int Server(WebService client)
        {
            ServerConfiguration configuration = client.GetServerConfiguration();
            Console.WriteLine($"disk: {configuration.ServerDiskAvailability} of {configuration.ServerDiskCapacity} bytes free");
            return 0;
        }

        private static int InferenceDevices(WebService client)
        {
            // The promoted names are fetched once, and each device is marked by looking its name
            // up in that list.
            IList<string> promoted = client.GetAvailablePromotedDevicesForInference();
            foreach (TrainedDeviceConfiguration device in client.GetAllDevicesForInferenceConfiguration())
            {
                Console.WriteLine($"{device.Name}: pixel size {device.PixelSize}, score {device.Score:F4}{(promoted.Contains(device.Name) ? ", promoted" : "")}");
            }
            return 0;
        }
    }
}
