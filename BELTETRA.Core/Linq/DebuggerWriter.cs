/*
 * A TextWriter that passes every write to Debugger.Log under the "LINQ" category, and writes
 * nothing when no debugger is logging.
 */
using System.Diagnostics;
using System.IO;
using System.Text;

namespace BELTETRA.Core.Linq
{
    /// <summary>
    /// 把LINQ to SQL日志(DataContext.Log)写到调试输出
    /// </summary>
    public class DebuggerWriter : TextWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }

        public override void Write(char value)
        {
            // Single characters are sent through the string overload, so both paths apply the same
            // logging check.
            Write(value.ToString());
        }

        public override void Write(string value)
        {
            if (Debugger.IsLogging())
                Debugger.Log(0, "LINQ", value);
        }

        public override void WriteLine(string value)
        {
            Write(value + NewLine);
        }
    }
}
