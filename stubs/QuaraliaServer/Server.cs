// Stands in for the machine-learning inference and training server that the REST client of 010_QUARALIA
// (QUARALIA.WebService) talks to. An HttpListener on 127.0.0.1 at the port it is given keeps projects and their
// data, device classes and their models, device configurations, inference targets and the training run in
// memory, and answers the training, data, model and configuration endpoints the client calls from what it was
// sent. It trains no network: a run goes through the epochs it was asked for with the clock, then stores a model
// of the project (a tar holding the training request). Start: QuaraliaServer.exe <port>.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

[assembly: AssemblyVersion("1.0.0.0")]

namespace QuaraliaServer
{
    public sealed class Server : IDisposable
    {
        /// <summary>The time a training run spends on one epoch.</summary>
        private const double MillisecondsPerEpoch = 2;

        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly SortedDictionary<string, Project> _projects = new SortedDictionary<string, Project>();
        private readonly SortedDictionary<string, DeviceClass> _classes = new SortedDictionary<string, DeviceClass>();
        private readonly SortedDictionary<string, JObject> _devices = new SortedDictionary<string, JObject>();
        private readonly SortedDictionary<string, Target> _targets = new SortedDictionary<string, Target>();
        private readonly List<string> _log = new List<string>();
        private Run _run;

        public Server(int port)
        {
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public static void Main(string[] args)
        {
            int port = 0;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: QuaraliaServer <port>");
                Environment.Exit(2);
            }
            new Server(port).Start();
            Console.WriteLine($"QuaraliaServer listening on http://127.0.0.1:{port}/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException)
                {
                    // Dispose closed the listener.
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.Trim('/');
            byte[] body;
            using (var buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            Reply reply;
            lock (_lock)
            {
                try
                {
                    AdvanceRun();
                    reply = Answer(request.HttpMethod, path, request.QueryString, body, request.ContentType);
                }
                catch (Refusal refusal)
                {
                    reply = Error(refusal.Status, refusal.Message);
                }
                catch (JsonException ex)
                {
                    reply = Error(400, ex.Message);
                }
                _log.Add($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {request.HttpMethod} /{path} {reply.Status}");
            }
            HttpListenerResponse response = context.Response;
            response.StatusCode = reply.Status;
            response.ContentType = reply.ContentType;
            if (reply.FileName != null)
            {
                response.AddHeader("Content-Disposition", $"attachment; filename={reply.FileName}");
            }
            if (reply.Message != null)
            {
                response.AddHeader("ErrorMessage", reply.Message);
            }
            response.ContentLength64 = reply.Body.Length;
            response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            response.Close();
        }

        private Reply Answer(string method, string path, NameValueCollection query, byte[] body, string contentType)
        {
            switch (method + " " + path)
            {
                case "GET api/v1/version":
                    AssemblyName name = typeof(Server).Assembly.GetName();
                    return Json(new { version = $"{name.Name} {name.Version}" });
                case "POST api/v1/create-project":
                    return CreateProject(Parse(body));
                case "POST api/v1/upload-train-data":
                    JObject upload = Parse(body);
                    var (uploaded, updated) = AddData(ProjectOf((string)upload["project_name"]), upload["data_set"]);
                    return Json(new { uploaded_data = uploaded, updated_data = updated });
                case "POST api/v1/train":
                    return Train(Parse(body));
                case "GET api/v1/train/is-done":
                    return Json(new { is_done = _run != null && !_run.Running ? 1 : 0 });
                case "GET api/v1/train/status":
                    return Status();
                case "POST api/v1/train/terminate":
                    return Terminate();
                case "POST api/v1/train/reset":
                    return Reset(Parse(body));
                case "POST api/v1/train/apply":
                    return Apply(Parse(body));
                case "POST api/v1/promote":
                    return Promote(Parse(body), true);
                case "POST api/v1/demote":
                    return Promote(Parse(body), false);
                case "POST api/v1/delete-data":
                    return DeleteData(Parse(body));
                case "POST api/v1/delete-project":
                    return Success(_projects.Remove(Required(Parse(body), "project_name")));
                case "POST api/v1/delete-model":
                    return DeleteModel(Parse(body));
                case "GET api/v1/list-data":
                    return Json(new { data = ProjectOf(query["project_name"]).Data.Select(d => d.Name) });
                case "GET api/v1/list-classes":
                    return Json(new { data = _classes.Keys });
                case "GET api/v1/list-class-models":
                    return Json(new { data = ClassOf(query["class_name"]).Models.Keys });
                case "GET api/v1/list-classes-and-models":
                    return Json(_classes.Select(c => new
                    {
                        name = c.Key,
                        models = c.Value.Models.Values.Select(m => new { name = m.Name, is_factory = m.Uploaded, is_promoted = m.Promoted }),
                        latest_promoted_model = c.Value.LatestPromoted,
                    }));
                case "GET api/v1/list-meta-data":
                    return MetaData(ProjectOf(query["project_name"]));
                case "GET api/v1/get-all-data":
                    return Json(new { data = ProjectOf(query["project_name"]).Data.Select(d => DataJson(d, query)) });
                case "GET api/v1/get-data":
                    return Json(DataJson(DataOf(ProjectOf(query["project_name"]), query["data_name"]), query));
                case "GET api/v1/server-configuration":
                    var drive = new DriveInfo(Path.GetPathRoot(Environment.CurrentDirectory));
                    return Json(new { total = drive.TotalSize, free = drive.AvailableFreeSpace });
                case "GET api/v1/trained-device-configuration":
                    return Json(TargetJson(TargetOf(query["project_name"])));
                case "GET api/v1/trained-device-configurations":
                    return Json(_targets.Values.Select(TargetJson));
                case "GET api/v1/device-configuration":
                    return Json(new { device_list = _devices.Values });
                case "POST api/v1/device-configuration":
                    JObject device = Parse(body);
                    _devices[Required(device, "device_name")] = device;
                    return Success(true);
                case "DELETE api/v1/device-configuration":
                    return Success(_devices.Remove(query["device_name"] ?? throw new Refusal(400, "device_name is missing")));
                case "GET api/v1/latest-promoted-model":
                    return Json(new { model_name = ClassOf(query["class_name"]).LatestPromoted });
                case "POST api/v1/upload-model":
                    return UploadModel(body, contentType);
                case "GET api/v1/download-model":
                    return DownloadModel(query["class_name"], query["model_name"]);
                case "GET api/v1/available-devices":
                    return Json(_targets.Keys);
                case "GET api/v1/available-promoted-devices":
                    return Json(_targets.Where(t => t.Value.Model.Promoted).Select(t => t.Key));
                case "GET api/v1/logs":
                    return Json(new { logs = _log });
                default:
                    return new Reply
                    {
                        Status = 404,
                        ContentType = "text/html",
                        Body = Encoding.UTF8.GetBytes($"<html><head><title>404 Not Found</title></head><body><h1>Not Found</h1><p>{method} /{path} is not served.</p></body></html>"),
                    };
            }
        }

        private Reply CreateProject(JObject training)
        {
            string name = Required(training, "project_name");
            string className = Required(training, "class_name");
            if (!_projects.TryGetValue(name, out Project project))
            {
                project = new Project { ClassName = className };
            }
            else if (project.ClassName != className)
            {
                throw new Refusal(400, $"project {name} exists for class {project.ClassName}");
            }
            AddData(project, training["data_set"]);
            _projects[name] = project;
            ClassNamed(className);
            return Json(new { source_data = project.Data.Select(d => d.Name) });
        }

        /// <summary>Stores the data set items sent, each image checked first; an item of a name already held replaces it.</summary>
        private static (List<string> uploaded, List<string> updated) AddData(Project project, JToken dataSet)
        {
            var items = new List<DataItem>();
            foreach (JObject sent in dataSet?.Children<JObject>() ?? Enumerable.Empty<JObject>())
            {
                string name = Required(sent, "data_name");
                using (Image image = Decode(name, (string)sent["image"]) ?? throw new Refusal(400, $"data {name} has no image"))
                {
                    Decode(name, (string)sent["segmentation_image"])?.Dispose();
                    Decode(name, (string)sent["keypoint_image"])?.Dispose();
                    items.Add(new DataItem
                    {
                        Name = name,
                        Sent = sent,
                        Width = image.Width,
                        Height = image.Height,
                        Type = new ImageFormatConverter().ConvertToString(image.RawFormat)?.ToLowerInvariant(),
                        Received = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    });
                }
            }
            var uploaded = new List<string>();
            var updated = new List<string>();
            foreach (DataItem item in items)
            {
                int index = project.Data.FindIndex(d => d.Name == item.Name);
                if (index < 0)
                {
                    project.Data.Add(item);
                    uploaded.Add(item.Name);
                }
                else
                {
                    project.Data[index] = item;
                    updated.Add(item.Name);
                }
            }
            return (uploaded, updated);
        }

        private static Image Decode(string name, string base64)
        {
            if (string.IsNullOrEmpty(base64))
            {
                return null;
            }
            try
            {
                return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
            {
                throw new Refusal(400, $"data {name}: an image is not a readable image");
            }
        }

        private Reply Train(JObject training)
        {
            string name = Required(training, "project_name");
            Project project = ProjectOf(name);
            if (_run != null && _run.Running)
            {
                throw new Refusal(400, $"project {_run.Project} is training");
            }
            if (project.Data.Count == 0)
            {
                throw new Refusal(400, $"project {name} holds no data");
            }
            var parameters = training["train_parameters"] as JObject ?? throw new Refusal(400, "train_parameters is missing");
            _run = new Run
            {
                Project = name,
                ClassName = project.ClassName,
                DataCount = project.Data.Count,
                MaxEpochs = Positive(parameters, "max_epochs"),
                SaveFrequency = Positive(parameters, "save_frequency"),
                LearningRate = (float?)parameters["learning_rate"] ?? 0,
                Request = training,
            };
            _run.Messages.Add($"Training of {name} started: {_run.DataCount} data items, {_run.MaxEpochs} epochs");
            return Success(true);
        }

        /// <summary>Brings the run to the epoch its running time has reached; at the last epoch it stores the project's model.</summary>
        private void AdvanceRun()
        {
            if (_run == null || !_run.Running)
            {
                return;
            }
            _run.Epoch = (int)Math.Min(_run.MaxEpochs, (DateTime.UtcNow - _run.Started).TotalMilliseconds / MillisecondsPerEpoch);
            if (_run.Epoch < _run.MaxEpochs)
            {
                return;
            }
            _run.Running = false;
            ClassNamed(_run.ClassName).Models[_run.Project] = new Model
            {
                Name = _run.Project,
                FileName = _run.Project + ".tar",
                Content = Tar($"{_run.ClassName}/{_run.Project}/training.json", Encoding.UTF8.GetBytes(_run.Request.ToString())),
                Score = 1 - _run.ValidLoss(_run.MaxEpochs),
            };
            _run.Messages.Add($"Training of {_run.Project} finished after {_run.MaxEpochs} epochs; model {_run.Project} stored for class {_run.ClassName}");
        }

        private Reply Status()
        {
            Run run = _run ?? throw new Refusal(400, "no training has been started");
            return Json(new
            {
                progress = Enumerable.Range(1, run.Epoch)
                    .Where(e => e % run.SaveFrequency == 0 || (e == run.Epoch && !run.Running))
                    .Select(e => new { epoch = e, fractional_progress = (float)e / run.MaxEpochs, train_loss = run.TrainLoss(e), valid_loss = run.ValidLoss(e) }),
                messages = run.Messages,
            });
        }

        private Reply Terminate()
        {
            if (_run == null || !_run.Running)
            {
                return Success(false);
            }
            _run.Running = false;
            _run.Messages.Add($"Training of {_run.Project} terminated at epoch {_run.Epoch}");
            return Success(true);
        }

        private Reply Reset(JObject projectDetails)
        {
            string name = Required(projectDetails, "project_name");
            ProjectOf(name);
            if (_run == null || _run.Project != name)
            {
                return Success(false);
            }
            if (_run.Running)
            {
                throw new Refusal(400, $"project {name} is training");
            }
            _run = null;
            return Success(true);
        }

        private Reply Apply(JObject applyParams)
        {
            string name = Required(applyParams, "project_name");
            string target = Required(applyParams, "target_name");
            Project project = ProjectOf(name);
            if (!ClassNamed(project.ClassName).Models.TryGetValue(name, out Model model))
            {
                throw new Refusal(400, $"project {name} has no trained model");
            }
            if (_targets.ContainsKey(target) && !((bool?)applyParams["overwrite"] ?? false))
            {
                throw new Refusal(400, $"target {target} exists");
            }
            _targets[target] = new Target
            {
                Name = target,
                Model = model,
                PixelSize = project.Data.Count == 0 ? (float?)null : project.Data.Average(d => (float?)d.Sent["pixel_size"] ?? 0),
            };
            return Success(true);
        }

        private Reply Promote(JObject training, bool promote)
        {
            string className = Required(training, "class_name");
            Model model = ModelOf(className, Required(training, "project_name"));
            DeviceClass deviceClass = _classes[className];
            model.Promoted = promote;
            if (promote)
            {
                deviceClass.LatestPromoted = model.Name;
            }
            else if (deviceClass.LatestPromoted == model.Name)
            {
                deviceClass.LatestPromoted = null;
            }
            return Success(true);
        }

        private Reply DeleteData(JObject projectDetails)
        {
            Project project = ProjectOf((string)projectDetails["project_name"]);
            var names = (projectDetails["data_names"] as JArray)?.Values<string>().ToList() ?? new List<string>();
            if (projectDetails["data_name"]?.Type == JTokenType.String)
            {
                names.Add((string)projectDetails["data_name"]);
            }
            return Json(new { deleted_data = names.Where(n => project.Data.RemoveAll(d => d.Name == n) > 0).ToList() });
        }

        private Reply DeleteModel(JObject projectDetails)
        {
            string name = Required(projectDetails, "project_name");
            if (!_classes.TryGetValue(Required(projectDetails, "class_name"), out DeviceClass deviceClass) || !deviceClass.Models.Remove(name))
            {
                return Success(false);
            }
            if (deviceClass.LatestPromoted == name)
            {
                deviceClass.LatestPromoted = null;
            }
            return Success(true);
        }

        private static Reply MetaData(Project project)
        {
            return Json(new
            {
                meta_data = project.Data.Select((d, index) => new
                {
                    name = d.Name,
                    index,
                    class_name = project.ClassName,
                    width = d.Width,
                    height = d.Height,
                    pixel_size = (float?)d.Sent["pixel_size"] ?? 0,
                    type = d.Type,
                    user_tag = (string)d.Sent["user_tag"],
                    timestamp = d.Received,
                }),
            });
        }

        private static object DataJson(DataItem item, NameValueCollection query)
        {
            int.TryParse(query["resize_x"], out int width);
            int.TryParse(query["resize_y"], out int height);
            return new
            {
                image = Resized((string)item.Sent["image"], width, height),
                segmentation_image = Resized((string)item.Sent["segmentation_image"], width, height),
                keypoint_image = Resized((string)item.Sent["keypoint_image"], width, height),
                user_tag = (string)item.Sent["user_tag"],
            };
        }

        /// <summary>A size of zero keeps that side as it is; a resized image comes back as PNG.</summary>
        private static string Resized(string base64, int width, int height)
        {
            if (string.IsNullOrEmpty(base64) || (width == 0 && height == 0))
            {
                return base64;
            }
            using (Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(base64))))
            using (var resized = new Bitmap(image, width == 0 ? image.Width : width, height == 0 ? image.Height : height))
            using (var png = new MemoryStream())
            {
                resized.Save(png, ImageFormat.Png);
                return Convert.ToBase64String(png.ToArray());
            }
        }

        private static object TargetJson(Target target)
        {
            return new { model_name = target.Name, pixel_size = target.PixelSize, score = target.Model.Score, factory = target.Model.Uploaded, promoted = target.Model.Promoted };
        }

        /// <summary>Keeps the archive sent as "model_file" under the class and model of its first &lt;class&gt;/&lt;model&gt;/ entry.</summary>
        private Reply UploadModel(byte[] body, string contentType)
        {
            var (fileName, content) = FormFile(body, contentType, "model_file");
            var (className, modelName) = ModelOfArchive(content);
            ClassNamed(className).Models[modelName] = new Model { Name = modelName, FileName = fileName, Content = content, Uploaded = true };
            return Json(new { message = $"model {modelName} of class {className} stored" });
        }

        /// <summary>Without a model name, the class's latest promoted model is sent.</summary>
        private Reply DownloadModel(string className, string modelName)
        {
            DeviceClass deviceClass = ClassOf(className);
            Model model = ModelOf(className, modelName ?? deviceClass.LatestPromoted ?? throw new Refusal(404, $"class {className} has no promoted model"));
            return new Reply { ContentType = "application/x-tar", Body = model.Content, FileName = model.FileName };
        }

        private static (string fileName, byte[] content) FormFile(byte[] body, string contentType, string field)
        {
            string boundary = Regex.Match(contentType ?? "", "boundary=\"?([^\";]+)\"?").Groups[1].Value;
            if (boundary.Length == 0)
            {
                throw new Refusal(400, "the request is not multipart/form-data");
            }
            // Latin-1 maps each byte to one character, so the parts keep their bytes.
            foreach (string part in Latin1.GetString(body).Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0 || !Regex.IsMatch(part.Substring(0, headerEnd), $"[;\\s]name=\"?{Regex.Escape(field)}(\"|;|\\s|$)", RegexOptions.Multiline))
                {
                    continue;
                }
                string fileName = Regex.Match(part.Substring(0, headerEnd), "filename=\"?([^\";\r\n]+)\"?").Groups[1].Value;
                // The part ends with the CRLF that comes before the next boundary.
                return (fileName, Latin1.GetBytes(part.Substring(headerEnd + 4, part.Length - headerEnd - 6)));
            }
            throw new Refusal(400, $"the request holds no {field} file");
        }

        private static (string className, string modelName) ModelOfArchive(byte[] tar)
        {
            for (int offset = 0; offset + 512 <= tar.Length && Latin1.GetString(tar, offset + 257, 5) == "ustar";)
            {
                string prefix = Field(tar, offset + 345, 155);
                string[] parts = ((prefix.Length > 0 ? prefix + "/" : "") + Field(tar, offset, 100))
                    .Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Where(p => p != ".").ToArray();
                // Long-name and extended-header entries name no file of the archive.
                if ("LKxg".IndexOf((char)tar[offset + 156]) < 0 && parts.Length >= 2)
                {
                    return (parts[0], parts[1]);
                }
                string size = Field(tar, offset + 124, 12);
                offset += 512 + (int)((Convert.ToInt64(size.Length == 0 ? "0" : size, 8) + 511) / 512 * 512);
            }
            throw new Refusal(400, "model_file is not a tar archive holding a <class>/<model>/ folder");
        }

        private static string Field(byte[] tar, int offset, int length)
        {
            return Latin1.GetString(tar, offset, length).Split('\0')[0].Trim();
        }

        /// <summary>A ustar archive of one file.</summary>
        private static byte[] Tar(string name, byte[] content)
        {
            var header = new byte[512];
            void Put(int offset, string text) => Latin1.GetBytes(text, 0, text.Length, header, offset);
            Put(0, name.Length > 100 ? name.Substring(0, 100) : name);
            Put(100, "0000644");
            Put(108, "0000000");
            Put(116, "0000000");
            Put(124, Convert.ToString(content.Length, 8).PadLeft(11, '0'));
            Put(136, Convert.ToString(DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 8).PadLeft(11, '0'));
            Put(148, "        ");
            header[156] = (byte)'0';
            Put(257, "ustar");
            Put(263, "00");
            Put(148, Convert.ToString(header.Sum(b => b), 8).PadLeft(6, '0') + "\0 ");
            var tar = new byte[512 + ((content.Length + 511) / 512 * 512) + 1024];
            header.CopyTo(tar, 0);
            content.CopyTo(tar, 512);
            return tar;
        }

        private Project ProjectOf(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new Refusal(400, "project_name is missing");
            }
            return _projects.TryGetValue(name, out Project project) ? project : throw new Refusal(404, $"project {name} does not exist");
        }

        private static DataItem DataOf(Project project, string name)
        {
            return project.Data.Find(d => d.Name == name) ?? throw new Refusal(404, $"data {name} does not exist");
        }

        private DeviceClass ClassOf(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new Refusal(400, "class_name is missing");
            }
            return _classes.TryGetValue(name, out DeviceClass deviceClass) ? deviceClass : throw new Refusal(404, $"class {name} does not exist");
        }

        private DeviceClass ClassNamed(string name)
        {
            if (!_classes.TryGetValue(name, out DeviceClass deviceClass))
            {
                _classes[name] = deviceClass = new DeviceClass();
            }
            return deviceClass;
        }

        private Model ModelOf(string className, string name)
        {
            return ClassOf(className).Models.TryGetValue(name, out Model model) ? model : throw new Refusal(404, $"class {className} has no model {name}");
        }

        private Target TargetOf(string name)
        {
            return name != null && _targets.TryGetValue(name, out Target target) ? target : throw new Refusal(404, $"no target {name}");
        }

        private static JObject Parse(byte[] body)
        {
            return body.Length == 0 ? new JObject() : JObject.Parse(Encoding.UTF8.GetString(body));
        }

        private static string Required(JObject sent, string key)
        {
            string value = (string)sent[key];
            return string.IsNullOrEmpty(value) ? throw new Refusal(400, $"{key} is missing") : value;
        }

        private static int Positive(JObject sent, string key)
        {
            int value = (int?)sent[key] ?? 0;
            return value > 0 ? value : throw new Refusal(400, $"{key} must be positive");
        }

        private static Reply Json(object value)
        {
            return new Reply { Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)) };
        }

        private static Reply Success(bool done)
        {
            return Json(new { Success = done ? 1 : 0 });
        }

        /// <summary>The message goes in the body and in an "ErrorMessage" header, where the client's JSON calls read it.</summary>
        private static Reply Error(int status, string message)
        {
            Reply reply = Json(new { error = status == 404 ? "Not Found" : "Bad Request", message });
            reply.Status = status;
            reply.Message = message;
            return reply;
        }

        private sealed class Reply
        {
            public int Status = 200;
            public string ContentType = "application/json";
            public byte[] Body;
            public string FileName;
            public string Message;
        }

        private sealed class Refusal : Exception
        {
            public Refusal(int status, string message) : base(message)
            {
                Status = status;
            }

            public int Status { get; }
        }

        private sealed class Project
        {
            public string ClassName;
            public readonly List<DataItem> Data = new List<DataItem>();
        }

        private sealed class DataItem
        {
            public string Name;
            public JObject Sent;
            public int Width;
            public int Height;
            public string Type;
            public string Received;
        }

        private sealed class DeviceClass
        {
            public readonly SortedDictionary<string, Model> Models = new SortedDictionary<string, Model>();
            public string LatestPromoted;
        }

        private sealed class Model
        {
            public string Name;
            public string FileName;
            public byte[] Content;
            public bool Uploaded;
            public bool Promoted;
            public float? Score;
        }

        private sealed class Target
        {
            public string Name;
            public Model Model;
            public float? PixelSize;
        }

        private sealed class Run
        {
            public string Project;
            public string ClassName;
            public int DataCount;
            public int MaxEpochs;
            public int SaveFrequency;
            public float LearningRate;
            public JObject Request;
            public readonly DateTime Started = DateTime.UtcNow;
            public int Epoch;
            public bool Running = true;
            public readonly List<string> Messages = new List<string>();

            /// <summary>The losses fall with the epochs at the pace of the learning rate; fewer data items keep the validation loss higher.</summary>
            public float TrainLoss(int epoch) => 1f / (1f + (LearningRate * epoch * 1000f));

            public float ValidLoss(int epoch) => TrainLoss(epoch) * (1f + (1f / DataCount));
        }
    }
}
