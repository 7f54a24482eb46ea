/* Records the client sends with its requests; no field of theirs is named yet, so each skips every key. */
public class CSAlchemyReq: SDDL.Protocol.Value
{
     /// <summary>
     /// Format calls this once per key; the key is ignored and its value passed over, so a payload
     /// with any fields still reads as a whole.
     /// </summary>
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         // Skip steps past the value by its tag byte; an unknown tag or a short buffer gives
         // false, which fails the whole record read.
         return format.Skip();
     }
     /// <summary>
     /// Nothing is written, so the payload is just the Record tag 2 and the 0 end key: two bytes.
     /// </summary>
     public void Write(SDDL.Protocol.Format format)
     {
     }
     /// <summary>
     /// There is no state, so a record reused by ReadValue needs no clearing.
     /// </summary>
     public void Reset()
     {
     }
}
public class CSChargeReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSChatReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         // Worked: an int field with key 0 and value 5 arrives as 01 00 0A; Fields turns 01 into
         // key 0, and Skip reads tag 0 and then varint 0A.
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSLevelUpReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSLoginReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         // A nested record or map is skipped key by key or entry by entry, so a bad value deep
         // inside still fails this record.
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSNewReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSRefinerReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSSellReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSSmeltReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSTaskReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
public class CSWearReq: SDDL.Protocol.Value
{
     public bool Read(SDDL.Protocol.Format format, int key)
     {
         return format.Skip();
     }
     public void Write(SDDL.Protocol.Format format)
     {
     }
     public void Reset()
     {
     }
}
