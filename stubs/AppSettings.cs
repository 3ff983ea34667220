// Stand-in for the Swine.Data library, which no registry serves: settings kept as <type name>.xml in the working folder.
using System.IO;
using System.Xml.Serialization;

namespace Swine.Data
{
    public abstract class AppSettings
    {
        public static T GetDefaultAppSettings<T>() where T : AppSettings, new()
        {
            return Default<T>.Settings;
        }

        public void Save()
        {
            using (FileStream stream = File.Create(this.GetType().Name + ".xml"))
            {
                new XmlSerializer(this.GetType()).Serialize(stream, this);
            }
        }

        private static class Default<T> where T : AppSettings, new()
        {
            public static readonly T Settings = File.Exists(typeof(T).Name + ".xml")
                ? (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(File.ReadAllText(typeof(T).Name + ".xml")))
                : new T();
        }
    }
}
