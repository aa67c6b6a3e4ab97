// Stands in for the client side of the Sky service framework and of the vibration-management service that the
// live TEM instrument (007) reaches: the root service discovery (a file at a path of this machine naming the
// service discovery's address), the service discovery (machine id, running products and their tags, service
// addresses), the RPC channel (one line of request, one line of answer, over TCP on 127.0.0.1) and the
// vibration-management client. The services themselves run in the host of Server.cs. The client's events are
// raised when an answer of the service shows a state other than the one last seen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Sky.RootServiceDiscovery.Model;
using Sky.Rpc;
using Sky.ServiceDiscovery.Model;

namespace Sky.RootServiceDiscovery.Model
{
    /// <summary>Where the service discovery service listens.</summary>
    public sealed class ServiceDiscoveryServiceAddress
    {
        public ServiceDiscoveryServiceAddress(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }
    }
}

namespace Sky.RootServiceDiscovery
{
    /// <summary>Reads the root service discovery: the file at the path holds the service discovery's address.</summary>
    public sealed class ServiceDiscoveryClient
    {
        private readonly string _path;

        public ServiceDiscoveryClient(string path)
        {
            _path = path ?? throw new ArgumentNullException(nameof(path), "No root service discovery path is set.");
        }

        /// <summary>Throws <see cref="FileNotFoundException"/> while no service discovery runs on this machine.</summary>
        public ServiceDiscoveryServiceAddress GetServiceDiscoveryServiceAddress()
        {
            if (!File.Exists(_path))
            {
                throw new FileNotFoundException("No Sky service discovery runs on this machine (no root service discovery file).", _path);
            }
            return new ServiceDiscoveryServiceAddress(new Uri(File.ReadAllText(_path).Trim()));
        }
    }
}

namespace Sky.ServiceDiscovery.Model
{
    /// <summary>A product running on a machine: its run (a new one at each start), name and tags.</summary>
    public sealed class RunningProductData
    {
        public string RunId { get; set; }

        public string Name { get; set; }

        public string MachineId { get; set; }

        public IReadOnlyCollection<string> Tags { get; set; }
    }

    /// <summary>Where a service of a run listens.</summary>
    public sealed class ServiceAddress
    {
        public ServiceAddress(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }
    }
}

namespace Sky.ServiceDiscovery
{
    /// <summary>The service discovery: the machine, the products running on it and their services.</summary>
    public interface IServiceDiscoveryProvider
    {
        string GetMachineId();

        IReadOnlyCollection<RunningProductData> GetRunningProductsByMachineId(string machineId);

        /// <summary>Throws <see cref="SkyException"/> when the run has no such service.</summary>
        ServiceAddress GetServiceAddress(string runId, string serviceName);
    }

    /// <inheritdoc cref="IServiceDiscoveryProvider"/>
    public sealed class ServiceDiscoveryProvider : IServiceDiscoveryProvider
    {
        private readonly Uri _uri;

        public ServiceDiscoveryProvider(Uri uri)
        {
            _uri = uri;
        }

        public string GetMachineId() => Call("MACHINE");

        public IReadOnlyCollection<RunningProductData> GetRunningProductsByMachineId(string machineId)
        {
            var answer = Call("PRODUCTS " + machineId);
            return answer.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(product => product.Split('|'))
                .Select(fields => new RunningProductData
                {
                    RunId = fields[0],
                    Name = fields[1],
                    MachineId = machineId,
                    Tags = fields[2].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                })
                .ToList();
        }

        public ServiceAddress GetServiceAddress(string runId, string serviceName) => new ServiceAddress(new Uri(Call($"ADDRESS {runId} {serviceName}")));

        private string Call(string request)
        {
            using (var channel = ChannelFactory.CreateAndConnectChannel(new ServiceAddress(_uri)))
            {
                return channel.Call(request);
            }
        }
    }
}

namespace Sky.Rpc
{
    /// <summary>A connection to one service: one line of request, one line of answer.</summary>
    public interface IChannel : IDisposable
    {
        /// <summary>The answer's text; an error answer of the service throws <see cref="SkyException"/>.</summary>
        string Call(string request);
    }

    /// <summary>An error the service answered with.</summary>
    public sealed class SkyException : Exception
    {
        public SkyException(string message) : base(message)
        {
        }
    }

    /// <summary>Connects channels to services.</summary>
    public static class ChannelFactory
    {
        /// <summary>Connects to the address (tcp://host:port/service) and opens its service.</summary>
        public static IChannel CreateAndConnectChannel(ServiceAddress address)
        {
            var channel = new TcpChannel(address.Uri);
            channel.Call("OPEN " + address.Uri.AbsolutePath.Trim('/'));
            return channel;
        }

        private sealed class TcpChannel : IChannel
        {
            private readonly object _lock = new object();
            private readonly TcpClient _client;
            private readonly StreamReader _reader;
            private readonly StreamWriter _writer;

            public TcpChannel(Uri uri)
            {
                _client = new TcpClient(uri.Host, uri.Port);
                var stream = _client.GetStream();
                _reader = new StreamReader(stream);
                _writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
            }

            public string Call(string request)
            {
                string answer;
                lock (_lock)
                {
                    _writer.WriteLine(request);
                    answer = _reader.ReadLine() ?? throw new SkyException("The service closed the connection.");
                }
                if (answer.StartsWith("ERR ", StringComparison.Ordinal))
                {
                    throw new SkyException(answer.Substring(4));
                }
                return answer.StartsWith("OK", StringComparison.Ordinal) ? answer.Substring(2).Trim() : answer;
            }

            public void Dispose()
            {
                _client.Close();
            }
        }
    }
}

namespace VibrationManagement
{
    /// <summary>The states of the vibration management.</summary>
    public enum VibrationState
    {
        VibrationAllowed,
        PreparingToAvoidVibration,
        PreparedToAvoidVibration,
        AvoidingVibration,
        VibrationAvoided
    }

    /// <summary>The vibration-management service: its clients and its automatic avoidance.</summary>
    public interface IVibrationManager
    {
        IVibrationClient RegisterVibrationClient(string clientName);

        IAutomaticAvoidVibration GetAutomaticAvoidVibration();
    }

    /// <summary>
    /// A client asking for vibration to be avoided: preparation (the devices that vibrate get ready
    /// to stop), avoidance, and allowing vibration again. A wait's timeout is in whole seconds; none
    /// waits as long as it takes.
    /// </summary>
    public interface IVibrationClient
    {
        void StartPrepareToAvoidVibration();

        void WaitForPrepareToAvoidVibration(int? timeoutSeconds);

        void StartAvoidVibration();

        void WaitForAvoidVibration(int? timeoutSeconds);

        void AllowVibration();

        bool IsVibrationAvoided();

        VibrationState GetState();

        event EventHandler<bool> VibrationAvoidedChanged;

        event EventHandler<VibrationState> StateChanged;
    }

    /// <summary>Whether the service avoids vibration by itself (e.g. during the night).</summary>
    public interface IAutomaticAvoidVibration
    {
        bool IsAutomaticAvoidVibrationEnabled();

        void EnableAutomaticAvoidVibration();

        void DisableAutomaticAvoidVibration();

        event EventHandler<bool> AutomaticAvoidVibrationEnabledChanged;
    }

    /// <summary>Creates the client side of the vibration-management service over a channel.</summary>
    public static class ClientVibrationManagerFactory
    {
        public static IVibrationManager CreateVibrationManager(IChannel channel)
        {
            return new ClientVibrationManager(channel);
        }

        private sealed class ClientVibrationManager : IVibrationManager
        {
            private readonly IChannel _channel;

            public ClientVibrationManager(IChannel channel)
            {
                _channel = channel;
            }

            /// <summary>Registers the client and reads the state it starts from.</summary>
            public IVibrationClient RegisterVibrationClient(string clientName)
            {
                var client = new VibrationClient(_channel, _channel.Call("REGISTER " + clientName));
                client.GetState();
                return client;
            }

            public IAutomaticAvoidVibration GetAutomaticAvoidVibration() => new AutomaticAvoidVibration(_channel);
        }

        /// <summary>Each answer carries the state; a state other than the one last seen raises StateChanged (and VibrationAvoidedChanged when avoidance begins or ends).</summary>
        private sealed class VibrationClient : IVibrationClient
        {
            private readonly IChannel _channel;
            private readonly string _clientId;
            private VibrationState? _lastState;

            public VibrationClient(IChannel channel, string clientId)
            {
                _channel = channel;
                _clientId = clientId;
            }

            public event EventHandler<bool> VibrationAvoidedChanged;

            public event EventHandler<VibrationState> StateChanged;

            public void StartPrepareToAvoidVibration() => Call("START_PREPARE");

            public void WaitForPrepareToAvoidVibration(int? timeoutSeconds) => Call("WAIT_PREPARE", Timeout(timeoutSeconds));

            public void StartAvoidVibration() => Call("START_AVOID");

            public void WaitForAvoidVibration(int? timeoutSeconds) => Call("WAIT_AVOID", Timeout(timeoutSeconds));

            public void AllowVibration() => Call("ALLOW");

            public bool IsVibrationAvoided() => Call("STATE") == VibrationState.VibrationAvoided;

            public VibrationState GetState() => Call("STATE");

            private static string Timeout(int? timeoutSeconds) => timeoutSeconds?.ToString(CultureInfo.InvariantCulture) ?? "-";

            private VibrationState Call(string command, string argument = null)
            {
                var answer = _channel.Call(argument == null ? $"{command} {_clientId}" : $"{command} {_clientId} {argument}");
                var state = (VibrationState)Enum.Parse(typeof(VibrationState), answer);
                Observe(state);
                return state;
            }

            private void Observe(VibrationState state)
            {
                var last = _lastState;
                _lastState = state;
                if (!last.HasValue || last == state)
                {
                    return;
                }
                StateChanged?.Invoke(this, state);
                if ((last == VibrationState.VibrationAvoided) != (state == VibrationState.VibrationAvoided))
                {
                    VibrationAvoidedChanged?.Invoke(this, state == VibrationState.VibrationAvoided);
                }
            }
        }

        private sealed class AutomaticAvoidVibration : IAutomaticAvoidVibration
        {
            private readonly IChannel _channel;
            private bool? _lastEnabled;

            public AutomaticAvoidVibration(IChannel channel)
            {
                _channel = channel;
            }

            public event EventHandler<bool> AutomaticAvoidVibrationEnabledChanged;

            public bool IsAutomaticAvoidVibrationEnabled() => Call("AUTO");

            public void EnableAutomaticAvoidVibration() => Call("AUTO_ENABLE");

            public void DisableAutomaticAvoidVibration() => Call("AUTO_DISABLE");

            private bool Call(string request)
            {
                var enabled = bool.Parse(_channel.Call(request));
                var last = _lastEnabled;
                _lastEnabled = enabled;
                if (last.HasValue && last != enabled)
                {
                    AutomaticAvoidVibrationEnabledChanged?.Invoke(this, enabled);
                }
                return enabled;
            }
        }
    }
}
