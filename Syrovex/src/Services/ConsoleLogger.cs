using System;

namespace Syrovex.Services
{
    /// <summary>
    /// ConsoleLogger log messages on a command window or terminal.
    /// </summary>
    public class ConsoleLogger : IConsoleLogger
    {
        /// <summary>
        /// Starts false, so a new logger writes nothing until IsDebug is set to true.
        /// </summary>
        private bool _isDebug;

        public ConsoleLogger()
        {
            _isDebug = false;
        }

        public bool IsDebug
        {
            get { return _isDebug; }
            set { _isDebug = value; }
        }

        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(bool value)
        {
            WriteLine<bool>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(char[] buffer)
        {
            WriteLine<char[]>(buffer);
        }

        /// <summary>
        /// It displays the given range of the buffer on the console.
        /// </summary>
        public void WriteLine(char[] buffer, int index, int count)
        {
            if (IsDebug)
            {
                // Console throws on a null buffer or an index and count outside it, but only when
                // IsDebug is true; otherwise such arguments pass silently.
                Console.WriteLine(buffer, index, count);
            }
        }

        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(decimal value)
        {
            WriteLine<decimal>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(double value)
        {
            WriteLine<double>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(int value)
        {
            WriteLine<int>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(object value)
        {
            WriteLine<object>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(float value)
        {
            WriteLine<float>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(string value)
        {
            WriteLine<string>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(string format, object arg0)
        {
            if (IsDebug)
            {
                // Placeholders are expanded only in debug, so a malformed format string throws
                // FormatException only when IsDebug is true.
                Console.WriteLine(format, arg0);
            }
        }

        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(string format, object arg0, object arg1)
        {
            if (IsDebug)
            {
                Console.WriteLine(format, arg0, arg1);
            }
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            if (IsDebug)
            {
                Console.WriteLine(format, arg0, arg1, arg2);
            }
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(long value)
        {
            WriteLine<long>(value);
        }
        /// <summary>
        /// It displays the input value on the console.
        /// </summary>
        public void WriteLine(char value)
        {
            WriteLine<char>(value);
        }
        /// <summary>
        /// WriteLine is an API from Console class that is a standard C# class.
        /// </summary>
        private void WriteLine<T>(T value)
        {
            // With an unconstrained T this binds to Console.WriteLine(object). Every value prints
            // through ToString, so the char[] overload prints the array type name, not its
            // characters.
            if (IsDebug)
            {
                Console.WriteLine(value);
            }
        }
    }
}
