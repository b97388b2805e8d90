/*
 * Checks XML streams against a schema and deserializes them with XmlSerializer, reporting outcomes
 * as nested tuples instead of throwing. Each validation pass attaches a handler that rethrows, so
 * the first validation event ends the read and is caught as an XmlSchemaException.
 * Validate(Stream, XmlSchema) goes on to read the stream into a Schema object, while Deserialize
 * can run Validate(Stream, Stream) first and then read into any type. Every pass moves the
 * stream's position, so each one rewinds it to 0 before reading.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Schema;

using System.Xml.Serialization;
using System.IO;

using System.Xml.XPath;

using Ac.Products;




namespace ObvaDor.Utilities.XMLUtils
{
    public class XMLSerializationHelper
    {
        /// <summary>
        /// Returns ((validation result, schema error), (read result, other error), Schema). Schema
        /// is null unless validation succeeded and deserialization did not throw
        /// InvalidOperationException; other exceptions from deserializing propagate to the caller.
        /// </summary>
        public static Tuple<Tuple<ValidationResult, XmlSchemaException>, Tuple<ReadResult, Exception>, Schema> Validate(System.IO.Stream xml, System.Xml.Schema.XmlSchema xsd)
        {
            ValidationResult validationResult = ValidationResult.Success;
            XmlSchemaException xmlSchemaException = null;
            ReadResult readResult = ReadResult.Success;
            Exception exception = null;
            Schema schema = null;

            xml.Position = 0;

            try
            {
                // Validator
                XmlDocument xmlDocument = new XmlDocument();
                // Loading into an XmlDocument first catches malformed XML before schema
                // validation; the document itself is not used afterwards.
                xmlDocument.Load(xml);

                xml.Position = 0;

                // Validates each node against xsd as the empty loop below reads it.
                XmlValidatingReader oValidator = new XmlValidatingReader(new XmlTextReader(xml));

                oValidator.ValidationType = ValidationType.Schema;

                XmlSchemaCollection oSchemaCollection = new XmlSchemaCollection();

                oSchemaCollection.Add(xsd);

                oValidator.Schemas.Add(oSchemaCollection);

                // The handler rethrows schema errors, so they mark the result as failed.
                oValidator.ValidationEventHandler += new ValidationEventHandler(CachedXmlSchemaValidatingReader_ValidationEventHandler);

                while (oValidator.Read())
                {
                }
            }
            catch (XmlSchemaException e)
            {
                xmlSchemaException = e;
                validationResult = ValidationResult.Failed;
            }
            catch (Exception e)
            {
                // A non-schema failure, such as malformed XML, marks validation Failed with a null
                // schema error. The exception itself goes into the read tuple, whose result stays
                // Success.
                exception = e;
                validationResult = ValidationResult.Failed;
            }

            // If result is successful, deserialize the document.
            if ((validationResult == ValidationResult.Success) && (xmlSchemaException == null))
            {
                // Deserializer
                xml.Position = 0;

                // Rewound again because validation read the stream to its end.
                XmlReader xmlReader = XmlReader.Create(xml);

                XmlSerializer serializer = new XmlSerializer(typeof(Schema));

                try
                {
                    // Convert the XML schema into an object.
                    schema = (Schema)serializer.Deserialize(xmlReader);
                }
                catch (InvalidOperationException e)
                {
                    // Deserialization fails.
                    readResult = ReadResult.Failed;
                    exception = e;
                }
            }

            return Tuple.Create(Tuple.Create(validationResult, xmlSchemaException), Tuple.Create(readResult, exception), schema);
        }

        /// <summary>
        /// Rethrowing turns a validation event into an exception that aborts the read loop in
        /// Validate.
        /// </summary>
        private static void CachedXmlSchemaValidatingReader_ValidationEventHandler(Object o, ValidationEventArgs e)
        {
            throw e.Exception;
        }

        /// <summary>
        /// Returns (Success, null) when the whole document reads with no validation event, (Failed,
        /// error) for a schema error, and (Failed, null) for any other failure. The schema is added
        /// before the try, so an unreadable xsd throws to the caller. The xml stream is left at its
        /// end afterwards.
        /// </summary>
        public static Tuple<ValidationResult, XmlSchemaException> Validate(System.IO.Stream xml, System.IO.Stream xsd)
        {
            // Validator
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            // The schema reader has XmlResolver set to null, so external resources named in the
            // xsd are not loaded.
            schemaSet.Add(null, new XmlTextReader(xsd) { XmlResolver = null });

            // Only the XmlSchemaSet can be used with an XmlReader
            XmlReaderSettings settings = new XmlReaderSettings()
            {
                ValidationType = ValidationType.Schema,
                Schemas = schemaSet
                ,
                ValidationFlags = XmlSchemaValidationFlags.ReportValidationWarnings
            };

            try
            {
                // ReportValidationWarnings sends warnings to this handler as well, so a warning
                // fails validation just like an error does.
                settings.ValidationEventHandler += delegate(object sender, ValidationEventArgs e)
                {
                    throw e.Exception;
                };

                using (Stream str = new MemoryStream())
                {
                    xml.Position = 0;
                    // Copy the content of our file to Memorystream
                    xml.CopyTo(str);

                    // The copy leaves str at its end, so it is rewound before the reader starts.
                    str.Position = 0;

                    XmlReader reader = XmlReader.Create(str, settings);

                    while (reader.Read()) { }
                }
                return Tuple.Create(ValidationResult.Success, (XmlSchemaException)null);
            }
            catch (XmlSchemaException e)
            {
                return Tuple.Create(ValidationResult.Failed, e);
            }
            catch
            {
                // Any other failure counts as a failed validation
                return Tuple.Create(ValidationResult.Failed, (XmlSchemaException)null);
            }
        }

        /// <summary>
        /// Runs Validate(File, xsd) only when DoValidate is true and xsd is given; otherwise the
        /// validation tuple always reads Success. On a validation failure it returns that result
        /// with read Success and a null object, and does not try to deserialize.
        /// </summary>
        public static Tuple<Tuple<ValidationResult, XmlSchemaException>, Tuple<ReadResult, Exception>, object> Deserialize(Stream File, Type type, bool DoValidate = false, Stream xsd = null)
        {
            ReadResult readResult = ReadResult.Success;
            Exception exception = null;

            Tuple<ValidationResult, XmlSchemaException> validation;
            if (DoValidate && xsd != null && (ValidationResult.Success != (validation = Validate(File, xsd)).Item1))
            {
                return Tuple.Create(
                    validation,
                    Tuple.Create(ReadResult.Success, exception),
                    (object)null
                    );
            }

            XmlSerializer serializer = new XmlSerializer(type);

            // Validation leaves the stream at its end, so it is rewound before deserializing.
            File.Position = 0;

            XmlTextReader xmlReader = new XmlTextReader(File);
            // DTDs are ignored rather than processed or rejected.
            xmlReader.DtdProcessing = DtdProcessing.Ignore;

            try
            {
                return Tuple.Create(
                    Tuple.Create(ValidationResult.Success, (XmlSchemaException)null),
                    Tuple.Create(ReadResult.Success, exception),
                    serializer.Deserialize(xmlReader)
                    );
            }
            catch (InvalidOperationException e)
            {
                // Deserialization fails.
                readResult = ReadResult.Failed;
                exception = e;
            }

            // Reached only after an InvalidOperationException: the read result is Failed with that
            // exception and the object is null. Other exceptions propagate to the caller.
            return Tuple.Create(
                    Tuple.Create(ValidationResult.Success, (XmlSchemaException)null),
                    Tuple.Create(readResult, exception),
                    (object)null
                    );
        }
    }


}
