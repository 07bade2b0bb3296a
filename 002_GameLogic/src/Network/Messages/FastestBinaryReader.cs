using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// The reader and writer that Common.BitMsger's Reader/Writer delegates take. They are plain
    /// BinaryReader/BinaryWriter, so MessageSerializer serves them and ExMessage alike.
    /// </summary>
    public class FastestBinaryReader : BinaryReader
    {
        public FastestBinaryReader(Stream input) : base(input)
        {
        }
    }

    public class FastestBinaryWriter : BinaryWriter
    {
        public FastestBinaryWriter(Stream output) : base(output)
        {
        }
    }
}
