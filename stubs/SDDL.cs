// Replacement for SDDL, the maker's message/record library, which is not served anywhere: only the
// members the game scripts call, written from their callers.
using System;
using System.Collections.Generic;
using SDDL.Protocol;

namespace SDDL
{
    /// <summary>Where a finished message's bytes go.</summary>
    public interface Output
    {
        void Send(byte[] bytes);
    }

    /// <summary>What a received message is handed to once its id has been read.</summary>
    public interface Entry
    {
        bool Input(Format format);
    }

    /// <summary>A message table: every entry registers itself under its id in Entries.</summary>
    public abstract class MSG<V, T> where V : Entry where T : Output
    {
        public readonly Func<Format> Acquire;
        public readonly Action<Format> Release;
        public readonly Dictionary<int, V> Entries = new Dictionary<int, V>();

        protected MSG(Func<Format> acquire, Action<Format> release)
        {
            Acquire = acquire;
            Release = release;
        }

        /// <summary>Reads one message's id and hands the rest to that id's entry.</summary>
        public bool Input(byte[] bytes)
        {
            var format = Acquire();
            format.Load(bytes);
            int id = 0;
            V entry;
            bool result = format.ReadKey(ref id) && Entries.TryGetValue(id, out entry) && entry.Input(format);
            Release(format);
            return result;
        }
    }
}

namespace SDDL.Kernel
{
    /// <summary>A 64-bit number, such as a character's id.</summary>
    public struct Long
    {
        public long Value;

        public Long(long value)
        {
            Value = value;
        }
    }
}

// Present so that the usings of ClientMessages.cs resolve; nothing in them is called.
namespace SDDL.Collections
{
    public static class Collection { }
}

namespace ULog
{
    public static class Log { }
}
