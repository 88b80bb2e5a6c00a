/*
 * Duplicates an object graph by binary-serializing it into a memory stream and deserializing a new
 * instance from it.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace FixeDMan
{
    /// <summary>
    /// Objectを完全に複製する
    /// </summary>
    public static class DeepCopyHelper
    {
        public static T DeepCopy<T>(T target)
        {
            T result;
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream mem = new MemoryStream();

            try
            {
                // Throws if any object in the graph is not serializable; the finally block still
                // closes the stream.
                formatter.Serialize(mem, target);
                // Rewinding is needed because deserialization reads from the current position.
                mem.Position = 0;
                result = (T)formatter.Deserialize(mem);
            }
            finally
            {
                mem.Close();
            }

            return result;
        }

    }
}
