using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelneRo.WFControlModel
{
	// http://www.codeproject.com/KB/tips/SerializedObjectCloner.aspx?fid=337389&df=90&mpp=25&noise=3&sort=Position&view=Quick&fr=51&select=2259852

    /// <summary>
    /// Reference Article http://www.codeproject.com/KB/tips/SerializedObjectCloner.aspx
    /// 
    /// Provides a method for performing a deep copy of an object.
    /// Binary Serialization is used to perform the copy.
    /// </summary>
    public static class ObjectCopier
    {
        /// <summary>
        /// Perform a deep Copy of the object.
        /// </summary>
        /// <typeparam name="T">The type of object being copied.</typeparam>
        /// <param name="obj">The object instance to copy.</param>
        /// <returns>The copied object.</returns>
        public static T DeepCopy<T>(T obj)
        {
            // The serializable check comes first, but a null argument passes it and returns
            // default(T) below.
            if (!ReferenceEquals(obj, null) && !obj.GetType().IsSerializable)
            {
                throw new ArgumentException("The type must be serialized for Deep copy.");
            }

            //check that the object isn't null, if it is return the default value for the object's type
            if (ReferenceEquals(obj, null))
            {
                return default(T);
            }

            // Binary copy of the object
            using (var stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                // BinaryFormatter copies the whole object graph, so every object reachable from
                // obj must be serializable or Serialize throws.
                formatter.Serialize(stream, obj);
                // The stream must be rewound before Deserialize, or it reads from the end and
                // fails.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
