// Replacement for Form.Table, the maker's table library, which is not served anywhere: only the
// members the game scripts call, and a real CSV parser.
using System.Text;

namespace Form
{
    public static class Table
    {
        /// <summary>Puts a table back as it was before a load.</summary>
        public delegate void Rollback();

        /// <summary>Parses bytes into rows for handler; false as soon as a cell is refused.</summary>
        public delegate bool Parser(byte[] bytes, Handler handler);

        public abstract class Handler
        {
            public virtual void Start() { }
            public virtual void End() { }
            public abstract bool Value(string key, Reader reader);
        }

        /// <summary>One cell.</summary>
        public class Reader
        {
            private readonly string text;

            public Reader(string text)
            {
                this.text = text;
            }

            public bool Empty
            {
                get { return text.Length == 0; }
            }

            public bool Read(ref int value)
            {
                return int.TryParse(text, out value);
            }
        }

        /// <summary>UTF-8 text: the first line names the columns, each further non-empty line is a
        /// row of comma-separated cells.</summary>
        public static bool CSV(byte[] bytes, Handler handler)
        {
            var lines = Encoding.UTF8.GetString(bytes).Split('\n');
            var names = lines[0].TrimEnd('\r').Split(',');
            for (int i = 1; i < lines.Length; i++)
            {
                var line = lines[i].TrimEnd('\r');
                if (line.Length == 0)
                    continue;
                var cells = line.Split(',');
                handler.Start();
                for (int c = 0; c < cells.Length; c++)
                    if (c >= names.Length || !handler.Value(names[c], new Reader(cells[c])))
                        return false;
                handler.End();
            }
            return true;
        }
    }
}
