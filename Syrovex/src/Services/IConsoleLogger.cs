/*
 * Logger whose WriteLine overloads mirror a subset of Console.WriteLine, plus a settable IsDebug
 * flag.
 */
using System;

namespace Syrovex.Services
{
    public interface IConsoleLogger
    {
        bool IsDebug { get; set; }

        void WriteLine(Boolean value);

        void WriteLine(Char[] buffer);

        void WriteLine(Char[] buffer, Int32 index, Int32 count);

        void WriteLine(Decimal value);

        void WriteLine(Double value);

        void WriteLine(Int32 value);

        void WriteLine(Object value);

        void WriteLine(Single value);

        void WriteLine(String value);

        void WriteLine(String format, Object arg0);

        void WriteLine(String format, Object arg0, Object arg1);

        /// <summary>
        /// There is no params or parameterless overload, so a format call takes at most three
        /// arguments and a blank line needs an empty string.
        /// </summary>
        void WriteLine(String format, Object arg0, Object arg1, Object arg2);

        void WriteLine(Int64 value);

        void WriteLine(Char value);
    }
}
