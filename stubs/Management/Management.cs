// Stand-in for Windows' device list (WMI, the framework's System.Management), a Windows service that Mono does not
// run. Only the members that src/Helper/SerialProtFindHelper.cs uses. A "select * from Win32_PnPEntity" query
// answers one entity: the serial port that the simulated reader (stubs/reader) is attached to, with its Name in
// Windows' form, a description then " (COMn)". Any other query answers no entities.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        /// <summary>The simulated reader's serial port, as Windows names it.</summary>
        private const string ReaderPortName = "USB Serial Port (COM3)";

        private readonly string mQueryString;

        public ManagementObjectSearcher(string queryString)
        {
            mQueryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementBaseObject> entities = new List<ManagementBaseObject>();
            string[] words = mQueryString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 4 && words[0].Equals("select", StringComparison.OrdinalIgnoreCase) && words[1] == "*" &&
                words[2].Equals("from", StringComparison.OrdinalIgnoreCase) &&
                words[3].Equals("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
            {
                entities.Add(new ManagementBaseObject(ReaderPortName));
            }
            return new ManagementObjectCollection(entities);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>
    {
        private readonly List<ManagementBaseObject> mEntities;

        internal ManagementObjectCollection(List<ManagementBaseObject> entities)
        {
            mEntities = entities;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator()
        {
            return mEntities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementBaseObject
    {
        internal ManagementBaseObject(string name)
        {
            Properties = new PropertyDataCollection(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { { "Name", name } });
        }

        public PropertyDataCollection Properties { get; private set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> mValues;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            mValues = values;
        }

        /// <summary>A property the entity does not have throws, as WMI's "not found" does.</summary>
        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(mValues[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
