// Stands in for the Sky services of the autoloader's software on this machine: the service discovery and the
// vibration-management service. The host listens on 127.0.0.1 (a port of the system's choosing) and writes the
// service discovery's address into the root service discovery file at the path it is given (deleted again when
// it stops). One product runs, the autoloader (tag AutoloaderIOM), with a new run id at each start; its
// VibrationManagerService keeps the state of the vibration management: a preparation takes PreparationTime, an
// avoidance AvoidanceTime, and waits end when the state is reached, or with an error when the time given runs out
// or nothing was started. Start: Sky.exe [root-service-discovery-path] (default: Sky/RootServiceDiscovery.txt in
// the temporary folder). Stopped with Ctrl-C it deletes the root service discovery file; killed, it leaves the file
// behind naming a port nobody listens on, and clients find no service there.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using VibrationManagement;

namespace Sky
{
    public sealed class SkyHost : IDisposable
    {
        public const string AutoloaderTag = "AutoloaderIOM";
        public const string VibrationManagerServiceName = "VibrationManagerService";
        public const string ServiceDiscoveryServiceName = "ServiceDiscovery";

        public static readonly TimeSpan PreparationTime = TimeSpan.FromMilliseconds(300);
        public static readonly TimeSpan AvoidanceTime = TimeSpan.FromMilliseconds(200);

        private readonly string _rootServiceDiscoveryPath;
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly VibrationManagerService _vibrationManager = new VibrationManagerService();

        public SkyHost(string rootServiceDiscoveryPath)
        {
            _rootServiceDiscoveryPath = rootServiceDiscoveryPath;
        }

        public static string DefaultRootServiceDiscoveryPath => Path.Combine(Path.GetTempPath(), "Sky", "RootServiceDiscovery.txt");

        /// <summary>The run of the autoloader product, new at each start.</summary>
        public string RunId { get; } = Guid.NewGuid().ToString("N");

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public static void Main(string[] args)
        {
            var path = args.Length > 0 ? args[0] : DefaultRootServiceDiscoveryPath;
            var host = new SkyHost(path);
            host.Start();
            Console.WriteLine($"Sky services listening on 127.0.0.1:{host.Port}; root service discovery: {path}");
            Console.CancelKeyPress += (sender, e) => host.Dispose();
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_rootServiceDiscoveryPath)));
            File.WriteAllText(_rootServiceDiscoveryPath, Address(ServiceDiscoveryServiceName));
            new Thread(Listen) { IsBackground = true, Name = "Sky host" }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
            if (File.Exists(_rootServiceDiscoveryPath))
            {
                File.Delete(_rootServiceDiscoveryPath);
            }
        }

        private string Address(string serviceName) => $"tcp://127.0.0.1:{Port}/{serviceName}";

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "Sky connection" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream);
                    var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
                    string service = null;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string answer;
                        try
                        {
                            var words = line.Split(' ');
                            if (words[0] == "OPEN")
                            {
                                service = words.Length > 1 && (words[1] == ServiceDiscoveryServiceName || words[1] == VibrationManagerServiceName)
                                    ? words[1]
                                    : throw new InvalidOperationException($"No service '{string.Join(" ", words, 1, words.Length - 1)}'.");
                                answer = "OK";
                            }
                            else if (service == ServiceDiscoveryServiceName)
                            {
                                answer = "OK " + ServiceDiscovery(words);
                            }
                            else if (service == VibrationManagerServiceName)
                            {
                                answer = "OK " + _vibrationManager.Call(words);
                            }
                            else
                            {
                                throw new InvalidOperationException("No service is open.");
                            }
                        }
                        catch (Exception ex) when (ex is InvalidOperationException || ex is TimeoutException || ex is FormatException || ex is IndexOutOfRangeException)
                        {
                            answer = "ERR " + ex.Message;
                        }
                        writer.WriteLine(answer);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private string ServiceDiscovery(string[] words)
        {
            switch (words[0])
            {
                case "MACHINE":
                    return Environment.MachineName;
                case "PRODUCTS":
                    return words[1] == Environment.MachineName ? $"{RunId}|Autoloader|{AutoloaderTag}" : string.Empty;
                case "ADDRESS":
                    if (words[1] != RunId || words[2] != VibrationManagerServiceName)
                    {
                        throw new InvalidOperationException($"Run {words[1]} has no service '{words[2]}'.");
                    }
                    return Address(VibrationManagerServiceName);
                default:
                    throw new InvalidOperationException($"Unknown request '{words[0]}'.");
            }
        }
    }

    /// <summary>The vibration management's state, shared by its clients, and its automatic avoidance.</summary>
    internal sealed class VibrationManagerService
    {
        private readonly object _lock = new object();
        private readonly List<string> _clients = new List<string>();
        private VibrationState _state = VibrationState.VibrationAllowed;
        private DateTime _since = DateTime.UtcNow;
        private bool _automaticAvoidVibrationEnabled;

        public string Call(string[] words)
        {
            switch (words[0])
            {
                case "REGISTER":
                    lock (_lock)
                    {
                        _clients.Add(words[1]);
                        return (_clients.Count - 1).ToString(CultureInfo.InvariantCulture);
                    }
                case "AUTO":
                    return Automatic(null);
                case "AUTO_ENABLE":
                    return Automatic(true);
                case "AUTO_DISABLE":
                    return Automatic(false);
            }

            CheckClient(words[1]);
            switch (words[0])
            {
                case "STATE":
                    return Current().ToString();
                case "START_PREPARE":
                    return Set(VibrationState.PreparingToAvoidVibration, VibrationState.VibrationAllowed).ToString();
                case "START_AVOID":
                    return Set(VibrationState.AvoidingVibration, VibrationState.VibrationAllowed, VibrationState.PreparingToAvoidVibration, VibrationState.PreparedToAvoidVibration).ToString();
                case "ALLOW":
                    lock (_lock)
                    {
                        _state = VibrationState.VibrationAllowed;
                        _since = DateTime.UtcNow;
                        return _state.ToString();
                    }
                case "WAIT_PREPARE":
                    return Wait(words[2], VibrationState.PreparingToAvoidVibration, VibrationState.PreparedToAvoidVibration, "No preparation to avoid vibration was started.").ToString();
                case "WAIT_AVOID":
                    return Wait(words[2], VibrationState.AvoidingVibration, VibrationState.VibrationAvoided, "Avoiding vibration was not started.").ToString();
                default:
                    throw new InvalidOperationException($"Unknown request '{words[0]}'.");
            }
        }

        private void CheckClient(string clientId)
        {
            lock (_lock)
            {
                if (!int.TryParse(clientId, NumberStyles.None, CultureInfo.InvariantCulture, out int index) || index >= _clients.Count)
                {
                    throw new InvalidOperationException($"Client {clientId} is not registered.");
                }
            }
        }

        /// <summary>The state now: a preparation or avoidance under way is done once its time has passed.</summary>
        private VibrationState Current()
        {
            lock (_lock)
            {
                var elapsed = DateTime.UtcNow - _since;
                if (_state == VibrationState.PreparingToAvoidVibration && elapsed >= SkyHost.PreparationTime)
                {
                    Advance(VibrationState.PreparedToAvoidVibration, SkyHost.PreparationTime);
                }
                else if (_state == VibrationState.AvoidingVibration && elapsed >= SkyHost.AvoidanceTime)
                {
                    Advance(VibrationState.VibrationAvoided, SkyHost.AvoidanceTime);
                }
                return _state;
            }
        }

        private void Advance(VibrationState state, TimeSpan after)
        {
            _state = state;
            _since += after;
        }

        /// <summary>Starts a step from one of the states given; from any other the state stays as it is.</summary>
        private VibrationState Set(VibrationState state, params VibrationState[] from)
        {
            lock (_lock)
            {
                if (Array.IndexOf(from, Current()) >= 0)
                {
                    _state = state;
                    _since = DateTime.UtcNow;
                }
                return _state;
            }
        }

        /// <summary>
        /// Waits until the target state is reached (or passed) by a step started (a state from
        /// <paramref name="started"/> on); "-" waits as long as it takes.
        /// </summary>
        private VibrationState Wait(string timeoutSeconds, VibrationState started, VibrationState target, string notStarted)
        {
            var deadline = timeoutSeconds == "-" ? DateTime.MaxValue : DateTime.UtcNow.AddSeconds(int.Parse(timeoutSeconds, CultureInfo.InvariantCulture));
            while (true)
            {
                var state = Current();
                if (state >= target)
                {
                    return state;
                }
                if (state < started)
                {
                    throw new InvalidOperationException(notStarted);
                }
                if (DateTime.UtcNow >= deadline)
                {
                    throw new TimeoutException($"{target} was not reached within {timeoutSeconds} s (state: {state}).");
                }
                Thread.Sleep(20);
            }
        }

        private string Automatic(bool? enable)
        {
            lock (_lock)
            {
                if (enable.HasValue)
                {
                    _automaticAvoidVibrationEnabled = enable.Value;
                }
                return _automaticAvoidVibrationEnabled.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
