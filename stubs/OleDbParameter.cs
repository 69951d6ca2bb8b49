// Stand-in for System.Data.OleDb.OleDbParameter, compiled in on non-Windows systems only:
// Mono's own throws "OleDb is not implemented". The forms only build parameters; clsDB binds them over ODBC.
namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}
