using System;
using System.IO;
using System.Reflection;
using Maps.Plugins.Interfaces.Services;

namespace Maps
{
    /// <summary>
    /// The application as the console start is: its version, one project kept in the data
    /// folder (its GUID in project/project.guid, made on first use) and the Started event. A
    /// command may open another project by its GUID, kept in projects/&lt;GUID&gt;/ of the data folder.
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

        private readonly string dataFolder;

        public HostApplicationService(string dataFolder)
        {
            this.dataFolder = dataFolder;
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

        public string ProjectFolder { get; private set; }

        public Version Version => Assembly.GetExecutingAssembly().GetName().Version;

        public IProject CurrentProject { get; private set; }

        public event EventHandler Started;

        public event EventHandler CurrentProjectChanging;

        public event EventHandler CurrentProjectChanged;

        /// <summary>
        /// Makes the project with the GUID the current one, raising CurrentProjectChanging before and
        /// CurrentProjectChanged after; the project already open is left as it is.
        /// </summary>
        public void OpenProject(Guid projectGuid)
        {
            if (projectGuid == CurrentProject.Guid)
            {
                return;
            }
            CurrentProjectChanging?.Invoke(this, EventArgs.Empty);
            ProjectFolder = Path.Combine(dataFolder, "projects", projectGuid.ToString());
            Directory.CreateDirectory(ProjectFolder);
            CurrentProject = new Project(projectGuid);
            CurrentProjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public void OnStarted()
        {
            Started?.Invoke(this, EventArgs.Empty);
        }
    }
}
