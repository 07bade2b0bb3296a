/*
 * Carries one arena fighter's id and name over the wire: Serialize and Deserialize handle the two
 * fields in the same order, and each returns the bytes it moved, measured from the stream
 * position.
 */
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// One fighter of GS2U_ArenaRoleList: its role id (the id GS2U_ArenaRoleDead names) and name.
    /// </summary>
    public class ArenaRole : SerializeAble
    {
        public ulong m_id;
        public string m_name = string.Empty;

        public ArenaRole()
        {
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The id goes first and Deserialize reads it back first, so both methods must keep
            // this order.
            MessageSerializer.Write_UInt64(writer, this.m_id);
            MessageSerializer.Write_String(writer, this.m_name);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_id = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }
}
