/*
 * Keeps a static list of start/end time rows that Load swaps wholesale: a parser fills a fresh
 * list through a handler, and failure restores the old list, while success returns a closure that
 * restores it later.
 */
using System.Collections.Generic;

public class CDKeyDef
{
    public int StartTime;
    public int EndTime;
    public static List<CDKeyDef> Values
    {
        get { return _values_; }
    }

    public static Form.Table.Rollback Load(byte[] bytes, Form.Table.Parser parser)
    {
        List<CDKeyDef> oldvalues = _values_;

        _values_ = new List<CDKeyDef>();

        // Rows are appended straight into the new _values_ during parsing, so a failure discards
        // partial rows.
        if (!parser(bytes, new Handler { values = _values_ }))
        {
            _values_ = oldvalues;
            return null;
        }

        return () =>
        {
            _values_ = oldvalues;
        };
    }

    private static List<CDKeyDef> _values_ = new List<CDKeyDef>();

    private class Handler : Form.Table.Handler
    {
        public List<CDKeyDef> values;

        private CDKeyDef value;

        public override void Start()
        {
            value = new CDKeyDef();
        }

        public override void End()
        {
            values.Add(value);
        }

        public override bool Value(string key, Form.Table.Reader reader)
        {
            switch (key)
            {
                case "StartTime":
                    // An empty cell succeeds and leaves the field at zero.
                    return reader.Empty || reader.Read(ref value.StartTime);
                case "EndTime":
                    return reader.Empty || reader.Read(ref value.EndTime);
            }
            return false;
        }
    }
}
