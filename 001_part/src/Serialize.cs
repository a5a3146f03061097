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
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type typeToDeserialize = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                return typeToDeserialize;
            }
        }

        public enum FormatterType { SoapFormatter, BinaryFormatter, Binary = BinaryFormatter, BINARY = BinaryFormatter, Xml = SoapFormatter };
        
        public static void Write(object obj, string filename, FormatterType formattertype)
        {
            IFormatter formatter;           
            if (formattertype == Serialize.FormatterType.SoapFormatter) {
                formatter = new SoapFormatter();
            }
            else {
                formatter = new BinaryFormatter();
            }

            try
            {
                using (Stream stream = File.Create(filename))
                {
                    formatter.Serialize(stream, obj);
                }                
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);
            }   
        }

        public static object Read(string filename, FormatterType formattertype)
        {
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
            return null;
        }
    }
}
