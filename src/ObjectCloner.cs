using System.IO;
using System.Runtime.Serialization;

/// <summary>
/// Cloning object (TD930_Model)
/// </summary>
public sealed class ObjectCloner
{
    /// <summary>
    /// Clone method to return new 
    /// </summary>
    /// <typeparam name="T">type to return from clone</typeparam>
    /// <param name="source">source to clone</param>
    /// <returns>new object of type T</returns>
    public static T DeepCopy<T>(T source)
    {
        if(source == null)
        {
            return default(T);
        }
        // Uses the runtime type so derived objects copy whole; no graph size limit, and shared
        // references and cycles stay shared in the copy.
        DataContractSerializer serializer = new DataContractSerializer(source.GetType(), null, int.MaxValue, false, true, null);
        using(MemoryStream stream = new MemoryStream())
        {
            serializer.WriteObject(stream, source);
            stream.Position = 0L;
            return (T)serializer.ReadObject(stream);
        }
    }
}
