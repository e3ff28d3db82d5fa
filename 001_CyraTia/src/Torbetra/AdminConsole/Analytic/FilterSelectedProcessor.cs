/*
 * Turns a stored byte blob into a CriteriaCollection of contract conditions. It first reads the
 * blob in the FilterSelected2 binary layout. If that throws or yields no entries, it retries with
 * BinaryFormatter as a FilterSelected, whose type lookups go through KnownAssembliesBinder.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using CyraTia.DataBase;
using System.IO;

namespace Torbetra.AdminConsole.Analytic
{
    public class FilterSelectedProcessor
    {
        public static CriteriaCollection GetContractCondition(byte[] data)
        {
            FilterSelected2 tmp = new FilterSelected2();
            if (data != null)
            {
                try
                {
                    using (MemoryStream stream = new MemoryStream(data))
                    using (BinaryReader reader = new BinaryReader(stream))
                    {
                        tmp.Read(reader);
                        // An empty result counts as a failed read, so the method throws here to
                        // move on to the BinaryFormatter path.
                        if (tmp.ToStringArray().Length == 0)
                            throw new Exception("Ошибка десериализации фильтра");
                    }
                }
                catch
                {
                    IFormatter formater = new BinaryFormatter();
                    // Every type named in the stream is checked by this binder before it is
                    // loaded.
                    formater.Binder = new KnownAssembliesBinder();
                    try
                    {
                        using (MemoryStream stream = new MemoryStream(data))
                        {
                            FilterSelected old = (FilterSelected)formater.Deserialize(stream);
                            return old.ContractCondition;
                        }
                    }
                    catch { }
                }
            }
            // Reached with null data, after a successful FilterSelected2 read, or when both
            // readers failed; in each case it returns whatever tmp then holds.
            return tmp.ContractCondition;
        }

        private sealed class KnownAssembliesBinder : SerializationBinder
        {
            /// <summary>
            /// Only the simple assembly name is compared against these entries, so version, culture
            /// and key do not matter.
            /// </summary>
            private static readonly string[] allowedAssemblies = new string[]
            {
                typeof(FilterSelected).Assembly.GetName().Name,
                typeof(CriteriaCollection).Assembly.GetName().Name,
                "mscorlib",
                "System",
                "System.Core",
                "System.Data",
                "System.Drawing",
                "System.Xml"
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // For "System.Core, Version=..." the text before the first comma, "System.Core",
                // is trimmed and compared case-insensitively. A null name matches no entry and
                // throws.
                string name = assemblyName;
                int comma = name == null ? -1 : name.IndexOf(',');
                if (comma >= 0)
                    name = name.Substring(0, comma);
                if (name != null)
                    name = name.Trim();
                foreach (string allowed in allowedAssemblies)
                {
                    // Returning null leaves the formatter to resolve the type by its default
                    // rules.
                    if (string.Equals(allowed, name, StringComparison.OrdinalIgnoreCase))
                        return null;
                }
                throw new SerializationException("Недопустимый тип в фильтре: " + typeName);
            }
        }
    }
}
