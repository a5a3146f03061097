/*
 * Saves an object to a file with SOAP or binary formatting, chosen per call, and reads it back.
 * Write serializes first, then copies the result to the file. Read deserializes through a binder
 * that limits which types can be resolved. Both catch any exception, print its message to the
 * console, and signal failure through the return value (false or null).
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;

namespace Telrarel.LanvoNor
{
    public static class Serialize
    {
        private sealed class DefaultBinder : SerializationBinder
        {
            // the files hold the program's own classes and these; no other type is created from a stream
            private static readonly Type[] systemTypes = { typeof(System.Collections.ArrayList), typeof(Guid) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // The stream's type and assembly names are joined into an assembly-qualified name
                // such as "Ns.Item, MyAsm". Type.GetType returns null when that name cannot be
                // resolved.
                Type typeToDeserialize = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                // Unresolved types are rejected along with disallowed ones. A type passes only if
                // it is in this binder's assembly or is exactly one of the systemTypes entries.
                if (typeToDeserialize == null || (typeToDeserialize.Assembly != typeof(DefaultBinder).Assembly && Array.IndexOf(systemTypes, typeToDeserialize) < 0))
                    throw new SerializationException("Type not allowed: " + typeName);
                return typeToDeserialize;
            }
        }

        public enum FormatterType { SoapFormatter, BinaryFormatter };
        
        public static bool Write(object obj, string filename, FormatterType formattertype)
        {
            IFormatter formatter;           
            // Any other enum value, including undefined ones, selects the binary formatter.
            if (formattertype == Serialize.FormatterType.SoapFormatter) {
                formatter = new SoapFormatter();
            }
            else {
                formatter = new BinaryFormatter();
            }

            try
            {
                // serialized in memory first, so a failure leaves the file as it was
                MemoryStream buffer = new MemoryStream();
                formatter.Serialize(buffer, obj);
                using (Stream stream = File.Create(filename))
                {
                    buffer.WriteTo(stream);
                }                
                return true;
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);
            }   
            return false;
        }

        public static object Read(string filename, FormatterType formattertype)
        {
            // Every public read goes through a new DefaultBinder, so callers cannot bypass the
            // type check.
            return Read(filename, formattertype, new DefaultBinder());
        }

        private static object Read(string filename, FormatterType formattertype, SerializationBinder binder)
        {
            IFormatter formatter;

            if (formattertype == Serialize.FormatterType.SoapFormatter) {
                formatter = new SoapFormatter();
            }
            else {
                formatter = new BinaryFormatter();
            }

            // Set before Deserialize, so every type named in the stream goes through BindToType. A
            // rejected type throws SerializationException, which is caught below.
            formatter.Binder = binder;

            try
            {
                using (Stream stream = File.OpenRead(filename))
                {
                    return formatter.Deserialize(stream);
                }                
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);                
            }
            // A missing file and a disallowed type both end here and are indistinguishable to the
            // caller.
            return null;
        }
    }
}
