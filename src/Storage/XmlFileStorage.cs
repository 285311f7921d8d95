using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KiteDotNet.Storage
{
    /// <summary>
    /// A store of pages kept in an XML file beside the executable, written the way Setting writes
    /// setting.xml. The file is read when Instance is first used.
    /// </summary>
    public abstract class XmlFileStorage<T> : ObservableCollection<HistoryItem> where T : XmlFileStorage<T>
    {
        private static T instance;

        private readonly string outputFileName;

        protected XmlFileStorage(string fileName)
        {
            this.outputFileName = Application.StartupPath + "\\" + fileName;
        }

        public static T Instance
        {
            get
            {
                instance = instance ?? Load();
                return instance;
            }
        }

        private static T Load()
        {
            T storage = (T)Activator.CreateInstance(typeof(T), true);
            // A missing or unreadable file gives an empty store, as Setting falls back to its
            // defaults.
            try
            {
                using (StreamReader sr = new StreamReader(storage.outputFileName))
                {
                    XmlSerializer XS = new XmlSerializer(typeof(List<HistoryItem>));
                    foreach (HistoryItem item in (List<HistoryItem>)XS.Deserialize(sr))
                    {
                        storage.Add(item);
                    }
                }
            }
            catch
            {
                storage.Clear();
            }
            return storage;
        }

        /// <summary>
        /// Overwrites the whole file each time; write errors are not caught here.
        /// </summary>
        public void Save()
        {
            using (StreamWriter sw = new StreamWriter(this.outputFileName))
            {
                XmlSerializer XS = new XmlSerializer(typeof(List<HistoryItem>));
                XS.Serialize(sw, new List<HistoryItem>(this));
            }
        }
    }
}
