// Plain stand-in for the host's drawing engine: the request/answer envelope the module passes to
// TGS.Panel2D.RaiseEvent (InteropEventArgs carrying DataParameter bytes), the interop interface
// through which the engine calls the module back (InteropInterface2D / Wraper, CppToCSOperation),
// and the ChangeResource codes of Panel2D.SelectChangedEvent. No renderer behind it.
using System.Text;

namespace TGS
{
    /// <summary>
    /// Raw bytes of a request or an answer. Protobuf messages travel as their ToByteArray() bytes;
    /// an int as 4 little-endian bytes, a bool as one byte, a string as UTF-8.
    /// </summary>
    public class DataParameter
    {
        public DataParameter(byte[] data) { DataArray = data ?? new byte[0]; }
        public DataParameter(int value) : this(System.BitConverter.GetBytes(value)) { }
        public DataParameter(bool value) : this(new[] { value ? (byte)1 : (byte)0 }) { }
        public DataParameter(string value) : this(Encoding.UTF8.GetBytes(value ?? "")) { }

        public byte[] DataArray { get; set; }

        public bool ToBool()
        {
            foreach (byte b in DataArray) if (b != 0) return true;
            return false;
        }

        public int ToInt()
        {
            if (DataArray.Length >= 4) return System.BitConverter.ToInt32(DataArray, 0);
            return DataArray.Length > 0 ? DataArray[0] : 0;
        }

        public override string ToString() => Encoding.UTF8.GetString(DataArray);
    }

    /// <summary>Arguments of one engine request: ParaData is what the module sends, ResultData what the engine answers.</summary>
    public class InteropEventArgs : global::System.EventArgs
    {
        public InteropEventArgs() { }
        public InteropEventArgs(byte[] data) { ParaData = new DataParameter(data); }
        public InteropEventArgs(int value) { ParaData = new DataParameter(value); }
        public InteropEventArgs(bool value) { ParaData = new DataParameter(value); }
        public InteropEventArgs(string value) { ParaData = new DataParameter(value); }

        /// <summary>Payload of the request; null for a request without one.</summary>
        public DataParameter ParaData { get; set; }

        /// <summary>The engine's answer; left null when it has none.</summary>
        public DataParameter ResultData { get; set; }
    }

    /// <summary>A call from the engine to the module (ids of the module's CppToCSOperatonID enums).</summary>
    public delegate bool CppToCSOperationHandler(int operationId, InteropEventArgs e);

    /// <summary>Kind of change reported with Panel2D.SelectChangedEvent.</summary>
    public enum ChangeResource
    {
        /// <summary>The stand-in sends it for a left click that selects an element (or one just created).</summary>
        ADD_ELEMENT = 0,
        /// <summary>The stand-in sends it for a double click on a selected element.</summary>
        DELETE_ELEMENT = 1,
        /// <summary>The stand-in sends it for a right click on an element (the context-menu case).</summary>
        MOVE_ELEMENT = 2,
    }

    public delegate void SelectChangedEventHandler(object sender, ChangeResource source);

    /// <summary>The channel from the engine back to the module; the panel calls InvokeCppToCS.</summary>
    public abstract class InteropInterface2D
    {
        public event CppToCSOperationHandler CppToCSOperation;

        public virtual void initView() { }
        public virtual void initOperations() { }
        public virtual void initParseMethods() { }

        /// <summary>Calls the module's handler; false when none is attached or it declines.</summary>
        public bool InvokeCppToCS(int operationId, InteropEventArgs e)
        {
            CppToCSOperationHandler handler = CppToCSOperation;
            return handler != null && handler(operationId, e ?? new InteropEventArgs());
        }
    }

    /// <summary>The interop interface the module creates (new Wraper()) and hands to the panel.</summary>
    public class Wraper : InteropInterface2D
    {
    }
}
