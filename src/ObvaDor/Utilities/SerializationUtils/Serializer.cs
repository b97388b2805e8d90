/*
 * Reads and writes objects as XML files with an XmlSerializer for the runtime or given type, and
 * turns a Base64 string into a DateTime. Writes replace any existing file, and reads report
 * failures to the application's exception handler and return null instead of throwing.
 */
using System;

using System.IO;



using System.Xml;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Xml.XPath;


using Ac.Mui;


namespace ObvaDor.Utilities.SerializationUtils
{
    public partial class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // A null object leaves the file system untouched.
            if (oSerializationObject == null)
                return;

            Type oSerializationClass = oSerializationObject.GetType();

            XmlSerializer oSerializer = new XmlSerializer(oSerializationClass);

            XmlTextWriter xw = null;
            try
            {
                // FileMode.Create truncates an existing file, and the output is indented UTF-16
                // text. Closing the writer in finally also closes this file stream.
                FileStream oStream = File.Open(sFileName, FileMode.Create);

                xw = new XmlTextWriter(oStream, System.Text.Encoding.Unicode);
                xw.Formatting = Formatting.Indented;

                oSerializer.Serialize(xw, oSerializationObject);
            }
            finally
            {
                if (xw != null)
                    xw.Close();
            }
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool bValidate, bool useCanDeserializeToCheck)
        {
            try
            {
                // A type whose SerializableVersionAttribute reports Version 2 is read through a
                // path-based reader in a using block; any other type opens the file explicitly and
                // disposes the reader in finally. Both paths ignore any DTD in the file.
                if ((SerializableVersionAttribute.GetSerializableVersionAttribute(oSerializationClass).Version == 2))
                {
                    using (XmlTextReader xr = new XmlTextReader(sFileName))
                    {
                        xr.DtdProcessing = DtdProcessing.Ignore;

                        XmlSerializer oSerializer = new XmlSerializer(oSerializationClass);
                        return oSerializer.Deserialize(xr);
                    }
                }
                else
                {
                    XmlTextReader oTextReader = null;
                    try
                    {
                        Stream oStream = File.Open(sFileName, FileMode.Open);
                        oTextReader = new XmlTextReader(oStream);
                        oTextReader.DtdProcessing = DtdProcessing.Ignore;

                        XmlSerializer oSerializer = new XmlSerializer(oSerializationClass);
                        return oSerializer.Deserialize(oTextReader);
                    }
                    finally
                    {
                        if (oTextReader != null)
                            oTextReader.Dispose();
                    }
                }
            }
            catch (Exception oException)
            {
                // Every failure, a missing file included, is passed to the handler, and the method
                // then returns null.
                BusinessProcessingNamespace.UI.ExceptionHandling.Handler.Handle(oException);
            }

            return null;
        }

        /// <summary>
        /// Decodes br from Base64, reads the first eight bytes as a little-endian Int64 and
        /// converts them with DateTime.FromBinary. Bad Base64, fewer than eight bytes or an
        /// out-of-range value all fall back to DateTime.Now.
        /// </summary>
        public static DateTime GetTime(string br)
        {
            try
            {


                byte[] b = Convert.FromBase64String(br);

                using (MemoryStream ms = new MemoryStream())
                {
                    using (BinaryWriter bw = new BinaryWriter(ms))
                    {
                        bw.Write(b);
                        using (BinaryReader br2 = new BinaryReader(ms))
                        {
                            // The writer leaves the stream at its end, so it is rewound before
                            // reading.
                            br2.BaseStream.Position = 0;
                            return DateTime.FromBinary(br2.ReadInt64());
                        }
                    }
                }
            }
            catch (Exception)
            {


            }
            return DateTime.Now;
        }
    }
}
