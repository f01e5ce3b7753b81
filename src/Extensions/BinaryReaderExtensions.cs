using System.IO;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class BinaryReaderExtensions
    {
        /// <summary>
        /// True when the stream's position is at or past its length.
        /// </summary>
        public static bool IsEndOfFile(this BinaryReader reader)
        {
            return reader.BaseStream.Position >= reader.BaseStream.Length;
        }
    }
}
