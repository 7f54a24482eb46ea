// Replacement for SDDL's protocol part (the maker's library is not served anywhere): the record
// interface and a keyed binary format over a byte buffer, with only the members the game calls.
// A key is written as key + 1 in a varint (0 ends a record). A value is a tag byte and its data, so
// any value can be skipped without knowing its type: Int, a zigzag varint (int, bool and Long);
// Bytes, a length and UTF-8 text; Record, keyed fields up to the 0; Map, a count, then a zigzag key
// and a value for each entry. A message is the key of its id and, if it has one, its payload.
using System.Collections.Generic;
using System.IO;
using System.Text;
using SDDL.Kernel;

namespace SDDL.Protocol
{
    /// <summary>A record: reads the value of one key, writes all its keys, empties itself.</summary>
    public interface Value
    {
        bool Read(Format format, int key);
        void Write(Format format);
        void Reset();
    }

    public class Format
    {
        private const int Int = 0, Bytes = 1, Record = 2, Map = 3;
        private readonly MemoryStream stream = new MemoryStream();

        private delegate bool Reader<V>(ref V value);

        /// <summary>Empties the buffer for writing.</summary>
        public void Clear()
        {
            stream.SetLength(0);
        }

        /// <summary>Empties the buffer and fills it with bytes to read from the start.</summary>
        public void Load(byte[] bytes)
        {
            Clear();
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
        }

        public byte[] ToArray()
        {
            return stream.ToArray();
        }

        public void WriteKey(int key)
        {
            Unsigned((ulong)key + 1);
        }

        /// <summary>False at the end of a record or of the buffer.</summary>
        public bool ReadKey(ref int key)
        {
            ulong next;
            if (!Unsigned(out next) || next == 0)
                return false;
            key = (int)(next - 1);
            return true;
        }

        public void WriteValue(int key, int value)
        {
            WriteKey(key);
            Put(value);
        }

        public void WriteValue(int key, bool value)
        {
            WriteKey(key);
            Put(value ? 1 : 0);
        }

        public void WriteValue(int key, Long value)
        {
            WriteKey(key);
            Put(value.Value);
        }

        public void WriteValue(int key, string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value);
            WriteKey(key);
            stream.WriteByte(Bytes);
            Unsigned((ulong)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void WriteValue<V>(int key, V value) where V : Value
        {
            WriteKey(key);
            Put(value);
        }

        public void WriteValue(int key, Dictionary<int, int> value)
        {
            WriteKey(key);
            PutMap(value, item => Put(item));
        }

        public void WriteValue<V>(int key, Dictionary<int, V> value) where V : Value
        {
            WriteKey(key);
            PutMap(value, Put);
        }

        public bool ReadValue(ref int value)
        {
            long number;
            if (!Number(out number))
                return false;
            value = (int)number;
            return true;
        }

        public bool ReadValue(ref bool value)
        {
            long number;
            if (!Number(out number))
                return false;
            value = number != 0;
            return true;
        }

        public bool ReadValue(ref Long value)
        {
            return Number(out value.Value);
        }

        public bool ReadValue(ref string value)
        {
            ulong length;
            if (!Tag(Bytes) || !Unsigned(out length) || length > (ulong)(stream.Length - stream.Position))
                return false;
            var bytes = new byte[length];
            stream.Read(bytes, 0, bytes.Length);
            value = Encoding.UTF8.GetString(bytes);
            return true;
        }

        /// <summary>Reads a record field by field into a fresh record, or into one Reset emptied.</summary>
        public bool ReadValue<V>(ref V value) where V : Value, new()
        {
            if (!Tag(Record))
                return false;
            if (value == null)
                value = new V();
            else
                value.Reset();
            return Fields(value);
        }

        public bool ReadValue(ref Dictionary<int, int> value)
        {
            return ReadMap(ref value, ReadValue);
        }

        public bool ReadValue<V>(ref Dictionary<int, V> value) where V : Value, new()
        {
            return ReadMap(ref value, ReadValue);
        }

        /// <summary>Passes over the next value, whatever its type.</summary>
        public bool Skip()
        {
            ulong count;
            long key;
            switch (stream.ReadByte())
            {
            case Int:
                return Unsigned(out count);
            case Bytes:
                if (!Unsigned(out count) || count > (ulong)(stream.Length - stream.Position))
                    return false;
                stream.Position += (long)count;
                return true;
            case Record:
                return Fields(null);
            case Map:
                if (!Unsigned(out count))
                    return false;
                for (; count > 0; count--)
                    if (!Signed(out key) || !Skip())
                        return false;
                return true;
            default:
                return false;
            }
        }

        // Reads keyed fields up to the end of a record; a null record skips them all.
        private bool Fields(Value value)
        {
            ulong next;
            while (Unsigned(out next))
            {
                if (next == 0)
                    return true;
                if (!(value == null ? Skip() : value.Read(this, (int)(next - 1))))
                    return false;
            }
            return false;
        }

        private void PutMap<V>(Dictionary<int, V> map, System.Action<V> put)
        {
            stream.WriteByte(Map);
            Unsigned((ulong)map.Count);
            foreach (var pair in map)
            {
                Signed(pair.Key);
                put(pair.Value);
            }
        }

        private bool ReadMap<V>(ref Dictionary<int, V> map, Reader<V> read)
        {
            ulong count;
            if (!Tag(Map) || !Unsigned(out count))
                return false;
            if (map == null)
                map = new Dictionary<int, V>();
            else
                map.Clear();
            for (; count > 0; count--)
            {
                long key;
                V item = default(V);
                if (!Signed(out key) || !read(ref item))
                    return false;
                map[(int)key] = item;
            }
            return true;
        }

        private void Put(long value)
        {
            stream.WriteByte(Int);
            Signed(value);
        }

        private void Put<V>(V value) where V : Value
        {
            stream.WriteByte(Record);
            value.Write(this);
            Unsigned(0);
        }

        private bool Number(out long value)
        {
            value = 0;
            return Tag(Int) && Signed(out value);
        }

        private bool Tag(int tag)
        {
            return stream.ReadByte() == tag;
        }

        private void Signed(long value)
        {
            Unsigned((ulong)((value << 1) ^ (value >> 63)));
        }

        private bool Signed(out long value)
        {
            ulong raw;
            bool read = Unsigned(out raw);
            value = (long)(raw >> 1) ^ -(long)(raw & 1);
            return read;
        }

        private void Unsigned(ulong value)
        {
            for (; value >= 0x80; value >>= 7)
                stream.WriteByte((byte)(value | 0x80));
            stream.WriteByte((byte)value);
        }

        private bool Unsigned(out ulong value)
        {
            value = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    return false;
                value |= (ulong)(b & 0x7f) << shift;
                if (b < 0x80)
                    return true;
            }
            return false;
        }
    }
}
