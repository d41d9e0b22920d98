using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// A simple copier class.
    /// </summary>
    public static class ObjectCopier
    {
        /// <summary>
        /// Perform a deep copy of the object via serialization.
        /// 
        /// Note: The object and all its references must be marked with the [Serializable] attribute.
        /// </summary>
        /// <typeparam name="T">Type parameter that must implement ISerializable</typeparam>
        /// <param name="source">The object to clone.</param>
        /// <returns>The cloned object.</returns>
        public static T Clone<T>(T source)
        {
            // Reject types that cannot be serialized
            if (!typeof(T).IsSerializable)
            {
                // This checks only the static type T. A serializable T whose object graph holds a
                // field that is not serializable still fails when Serialize runs.
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for the object
            if (Object.ReferenceEquals(source, null))
            {
                // A null source returns default(T) without serializing anything.
                return default(T);
            }

            // Initialize the formatter
            IFormatter formatter = new BinaryFormatter();
            
            // Initialize the stream
            Stream stream = new MemoryStream();

            // Use the using statement so the object is automatically disposed
            using (stream)
            {
                // Serialize
                formatter.Serialize(stream, source);
                // Return the position to the start of the stream
                stream.Seek(0, SeekOrigin.Begin);
                // Return the newly deserialized stream
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
