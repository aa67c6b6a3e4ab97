using System;
using System.IO;
using System.Reflection;
using Maps.Plugins.Interfaces.Services;

namespace Maps
{
    /// <summary>
    /// The application as the console start is: its version, one project kept in the data
    /// folder (its GUID in project/project.guid, made on first use) and the Started event.
    /// </summary>
    internal sealed class HostApplicationService : IApplicationService
    {
        private sealed class Project : IProject
        {
            public Project(Guid guid)
            {
                Guid = guid;
            }

            public Guid Guid { get; }
        }

        public HostApplicationService(string dataFolder)
        {
            ProjectFolder = Path.Combine(dataFolder, "project");
            Directory.CreateDirectory(ProjectFolder);
            string guidFile = Path.Combine(ProjectFolder, "project.guid");
            if (!File.Exists(guidFile) || !Guid.TryParse(File.ReadAllText(guidFile).Trim(), out Guid projectGuid))
            {
                projectGuid = Guid.NewGuid();
                File.WriteAllText(guidFile, projectGuid.ToString());
            }
            CurrentProject = new Project(projectGuid);
        }

        public string ProjectFolder { get; }

        public Version Version => Assembly.GetExecutingAssembly().GetName().Version;

        public IProject CurrentProject { get; }

        public event EventHandler Started;

        /// <summary>
        /// The console opens its one project at start and never changes it.
        /// </summary>
        public event EventHandler CurrentProjectChanging;

        public event EventHandler CurrentProjectChanged;

        public void OnStarted()
        {
            Started?.Invoke(this, EventArgs.Empty);
        }
    }
}
