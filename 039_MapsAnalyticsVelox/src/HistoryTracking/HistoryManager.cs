/*
 * Persists the dataset list between runs as an XML file beside the executing assembly. SaveState
 * wraps the list in a DataHistory and serializes it with DataContractSerializer; LoadState reads
 * it back when the file exists. Both public methods log failures instead of throwing, so an
 * unreadable file yields an empty list and a failed save leaves only a log entry. During
 * serialization and deserialization the thread runs under the invariant culture, and the caller's
 * culture is restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Model.Configuration;
using Maps.Analytics.Velox.Model.DatasetModel;
using Maps.LoggingService;

namespace Maps.Analytics.Velox.HistoryTracking
{
    public static class HistoryManager
    {
        /// <summary>
        /// This separate configuration instance is used only for the image data folder.
        /// </summary>
        private static VeloxConfiguration configuration = new VeloxConfiguration();

        public static string ImagePath
        {
            get
            {
                return Path.Combine(configuration.DataDirectory, "ImageData");
            }
        }

        public static string HistoryDataFilePath
        {
            get
            {
                return Path.Combine(GetExecutingDir(), @"veloxHistory.xml");
            }
        }

        public static void SaveState(List<IVeloxDataset> datasets)
        {
            try
            {
                DataHistory data = new DataHistory(datasets);

                SaveData(data);
            }
            catch (Exception ex)
            {
                Log.Error(typeof(HistoryManager), "Error saving data sets information.", ex);
            }
        }

        public static List<IVeloxDataset> LoadState()
        {
            // Returned even after an error; entries added before a failure remain in it.
            List<IVeloxDataset> datasets = new List<Interface.Dataset.IVeloxDataset>();

            try
            {
                if (File.Exists(HistoryDataFilePath))
                {
                    DataHistory data = LoadData();

                    // Each element must be a VeloxDataset, or the loop throws into the catch. A
                    // null from LoadData also lands in the catch, which leaves the list empty.
                    foreach (VeloxDataset ds in data.DataSets)
                    {
                        datasets.Add(ds);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(typeof(HistoryManager), "Error loading previous data sets information.", ex);
            }

            return datasets;
        }

        private static void SaveData(DataHistory data)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            // The finally below restores the caller's culture even when writing fails.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            try
            {
                string path = Path.GetDirectoryName(HistoryDataFilePath);
                // GetDirectoryName returns null for a root path, which leaves no folder to create.
                if(path == null)
                {
                    throw new InvalidOperationException("history file directory is null");
                }
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // The old file is deleted because FileMode.OpenOrCreate does not truncate; a
                // shorter document written over a longer one would otherwise leave stray bytes at
                // the end.
                if (File.Exists(HistoryDataFilePath))
                {
                    File.Delete(HistoryDataFilePath);
                }

                DataContractSerializer dc = new DataContractSerializer(data.GetType());
                using (FileStream fs = new FileStream(HistoryDataFilePath, FileMode.OpenOrCreate))
                using (XmlWriter w = XmlWriter.Create(fs))
                {
                    dc.WriteObject(w, data);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        private static DataHistory LoadData()
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            try
            {
                // A file whose first element is not a serialized object, or whose object is not a
                // DataHistory, gives null instead of an exception.
                DataContractSerializer dc = new DataContractSerializer(typeof(DataHistory));
                using (Stream s = new FileStream(HistoryDataFilePath, FileMode.Open))
                {
                    XmlDictionaryReader reader =
                        XmlDictionaryReader.CreateTextReader(s, new XmlDictionaryReaderQuotas());

                    // Verify that the first node found is the start of a serialized object.
                    Boolean canDeserialize = dc.IsStartObject(reader);
                    if (!canDeserialize)
                    {
                        return null;
                    }

                    // Read the object.
                    Object deserialized = dc.ReadObject(reader);
                    DataHistory history = deserialized as DataHistory;
                    if (history != null)
                    {
                        return history;
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        private static string GetExecutingDir()
        {
            // Throws when the assembly has no location on disk.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? throw new InvalidOperationException("missing assembly location");
        }
    }
}
