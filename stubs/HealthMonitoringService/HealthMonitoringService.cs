// Stands in for the instrument's health-monitoring service as 023 (the TEM plugin's health monitoring) publishes
// to it through Rendario.Applications.Common.Services.HealthMonitoringService. The real service runs outside the
// program and records what each publisher (e.g. "MAPS") reports. This one keeps, in the process, the parameter
// set a publisher was created with (name, type, initial value) and every value set since; it refuses values
// before the start, of parameters not in the set or of another type than declared, as the service would. The
// publishers started are listed in Publishers, where a reader (the `Maps health` command, the tests) finds them,
// and Print writes a publisher's parameters with their initial and later values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Rendario.Applications.Common.Services
{
    public class HealthMonitoringService : IHealthMonitoringService
    {
        private sealed class Parameter
        {
            public Type Type;
            public object Initial;
            public readonly List<object> Values = new List<object>();
        }

        private static readonly List<HealthMonitoringService> publishers = new List<HealthMonitoringService>();

        private readonly object sync = new object();
        private readonly Dictionary<string, Parameter> parameters = new Dictionary<string, Parameter>();
        private bool started;

        public HealthMonitoringService(string publisher, Dictionary<Type, Dictionary<string, object>> parameterSet)
        {
            Publisher = publisher;
            foreach (var typeAndParameters in parameterSet)
            {
                foreach (var parameter in typeAndParameters.Value)
                {
                    parameters.Add(parameter.Key, new Parameter { Type = typeAndParameters.Key, Initial = parameter.Value });
                }
            }
        }

        public string Publisher { get; }

        /// <summary>
        /// The publishers started in this process, in the order they started.
        /// </summary>
        public static IReadOnlyList<HealthMonitoringService> Publishers
        {
            get
            {
                lock (publishers)
                {
                    return publishers.ToList();
                }
            }
        }

        public void StartHealthMonitoring()
        {
            lock (sync)
            {
                if (started)
                {
                    throw new InvalidOperationException($"Health monitoring of {Publisher} is already started.");
                }
                started = true;
            }
            lock (publishers)
            {
                publishers.Add(this);
            }
        }

        public void SetDoubleParameter(string key, double value)
        {
            Set(key, typeof(double), value);
        }

        public void SetLongParameter(string key, int value)
        {
            Set(key, typeof(int), value);
        }

        public void SetBoolParameter(string key, bool value)
        {
            Set(key, typeof(bool), value);
        }

        /// <summary>
        /// The values set to the parameter since the start, in the order they came.
        /// </summary>
        public IReadOnlyList<object> ValuesSet(string key)
        {
            lock (sync)
            {
                return Find(key).Values.ToList();
            }
        }

        /// <summary>
        /// One line a parameter: its current value, the value it started with and the values set.
        /// </summary>
        public void Print(TextWriter writer)
        {
            lock (sync)
            {
                writer.WriteLine($"health monitoring of {Publisher}: {(started ? "started" : "not started")}");
                foreach (var parameter in parameters)
                {
                    var values = parameter.Value.Values;
                    var current = values.Count > 0 ? values[values.Count - 1] : parameter.Value.Initial;
                    var set = values.Count > 0 ? "; set " + string.Join(", ", values.Select(Text)) : string.Empty;
                    writer.WriteLine($"  {parameter.Key} ({parameter.Value.Type.Name}) = {Text(current)} (started with {Text(parameter.Value.Initial)}{set})");
                }
            }
        }

        private void Set(string key, Type type, object value)
        {
            lock (sync)
            {
                if (!started)
                {
                    throw new InvalidOperationException($"Health monitoring of {Publisher} is not started.");
                }
                var parameter = Find(key);
                if (parameter.Type != type)
                {
                    throw new ArgumentException($"Parameter {key} of {Publisher} is {parameter.Type.Name}, not {type.Name}.", nameof(key));
                }
                parameter.Values.Add(value);
            }
        }

        private Parameter Find(string key)
        {
            if (!parameters.TryGetValue(key, out var parameter))
            {
                throw new ArgumentException($"{key} is not a parameter of {Publisher}.", nameof(key));
            }
            return parameter;
        }

        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
