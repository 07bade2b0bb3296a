/*
 * Maps each serializable type to a read delegate and a write delegate over FastestBinaryReader and
 * FastestBinaryWriter. The delegates live in static fields of the generic Reader<T> and Writer<T>
 * classes, so a lookup for a type is a single static field read. The first use of any Reader<T> or
 * Writer<T> runs its static constructor, which calls an empty DoInit. That call runs ReaderInit's
 * or WriterInit's static constructor, which fills in the delegates for every listed primitive,
 * string and Unity vector type at once.
 */
namespace Common.BitMsger
{
    using UnityEngine;
    using Network.Messages;

    static class ReaderInit
    {
        static ReaderInit ()
        {
            Reader<bool>._invoke = s => MessageSerializer.Read_Boolean ( s );
            // char has no dedicated call: it is read through the Int16 reader and cast back,
            // matching the writer side, which casts it to short.
            Reader< char >._invoke = s => (char)MessageSerializer.Read_Int16 ( s );
            Reader<byte>._invoke = s => MessageSerializer.Read_Byte ( s );
            Reader<sbyte>._invoke = s => MessageSerializer.Read_SByte ( s );
            Reader<short>._invoke = s => MessageSerializer.Read_Int16 ( s );
            Reader<ushort>._invoke = s => MessageSerializer.Read_UInt16 ( s );
            Reader<int>._invoke = s => MessageSerializer.Read_Int32 ( s );
            Reader<uint>._invoke = s => MessageSerializer.Read_UInt32 ( s );
            Reader<long>._invoke = s => MessageSerializer.Read_Int64 ( s );
            Reader< ulong >._invoke = s => MessageSerializer.Read_UInt64 ( s );
            Reader<string>._invoke = s => MessageSerializer.Read_String ( s );
            Reader<float>._invoke = s => MessageSerializer.Read_Single ( s );
            Reader<double>._invoke = s => MessageSerializer.Read_Double ( s );

            // The Unity math types are registered from the same static constructor, so they are
            // ready together with the primitives.
            Externsion ();
        }
        /// <summary>
        /// The method has no body; calling it only makes the runtime run the static constructor
        /// above, which happens at most once.
        /// </summary>
        public static void DoInit () { }

        static void Externsion ()
        {
            Reader<Quaternion>._invoke = s => MessageSerializer.Read_Quaternion ( s );
            Reader<Vector4>._invoke = s => MessageSerializer.Read_Vector4 ( s );
            Reader<Vector3>._invoke = s => MessageSerializer.Read_Vector3 ( s );
            Reader<Vector2>._invoke = s => MessageSerializer.Read_Vector2 ( s );
        }
    }

    static class WriterInit
    {
        static WriterInit ()
        {
            Writer<bool>._invoke = ( s, v ) => MessageSerializer.Write_Boolean ( s, v );
            Writer<char>._invoke = ( s, v ) => MessageSerializer.Write_Int16 ( s, (short)v );
            Writer<byte>._invoke = ( s, v ) => MessageSerializer.Write_Byte ( s, v );
            Writer<sbyte>._invoke = ( s, v ) => MessageSerializer.Write_SByte ( s, v );
            Writer<short>._invoke = ( s, v ) => MessageSerializer.Write_Int16 ( s, v );
            Writer<ushort>._invoke = ( s, v ) => MessageSerializer.Write_UInt16 ( s, v );
            Writer<int>._invoke = ( s, v ) => MessageSerializer.Write_Int32 ( s, v );
            Writer<uint>._invoke = ( s, v ) => MessageSerializer.Write_UInt32 ( s, v );
            Writer<long>._invoke = ( s, v ) => MessageSerializer.Write_Int64 ( s, v );
            Writer<ulong>._invoke = ( s, v ) => MessageSerializer.Write_UInt64 ( s, v );
            Writer<string>._invoke = ( s, v ) => MessageSerializer.Write_String ( s, v );
            Writer<float>._invoke = ( s, v ) => MessageSerializer.Write_Single ( s, v );
            Writer<double>._invoke = ( s, v ) => MessageSerializer.Write_Double ( s, v );

            Externsion ();
        }
        public static void DoInit () { }

        static void Externsion ()
        {
            Writer<Quaternion>._invoke = ( s, v ) => MessageSerializer.Write_Quaternion ( s, v );
            Writer<Vector4>._invoke = ( s, v ) => MessageSerializer.Write_Vector4 ( s, v );
            Writer<Vector3>._invoke = ( s, v ) => MessageSerializer.Write_Vector3 ( s, v );
            Writer<Vector2>._invoke = ( s, v ) => MessageSerializer.Write_Vector2 ( s, v );
        }
    }

    public class Reader<T>
    {
        /// <summary>
        /// Assigned by ReaderInit; being internal, it can be set only from within this assembly,
        /// while callers read it through the public invoke getter.
        /// </summary>
        internal static System.Func<FastestBinaryReader, T> _invoke;

        static Reader() { ReaderInit.DoInit (); }
        /// <summary>
        /// Returns null for any T that ReaderInit does not register.
        /// </summary>
        public static System.Func<FastestBinaryReader, T> invoke { get { return _invoke; } }
    }

    public class Writer<T>
    {
        internal static System.Action<FastestBinaryWriter, T> _invoke;

        static Writer () { WriterInit.DoInit (); }
        /// <summary>
        /// Likewise returns null for any T missing from WriterInit.
        /// </summary>
        public static System.Action<FastestBinaryWriter, T> invoke { get { return _invoke; } }
    }
}
