/*
 * Queues log entries from any thread and writes them on a background consumer thread, so callers
 * do not wait for output. LogEvent and LogException record the caller's file, member and line
 * through caller-info attributes, wrap them in a LogDetails and add it to the shared queue. The
 * consumer formats each entry with GeneratePrefix and picks the exception or the event path by
 * EventType. Entries added before Initialise wait in the queue until the consumer starts.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using static Syrovex.Core.Enums;

namespace Syrovex.Utils
{
    public class LogDetails
    {
        public string StackTrace { get; set; }
        public Exception Exception { get; set; }

        public string EventMessage { get; set; }
        public string CallerFilePath { get; set; }
        public string CallerMethodName { get; set; }
        public int CallerLineNumber { get; set; }
        public EventType EventType { get; set; }
    }

    public static class Logging
    {
        /// <summary>
        /// This queue is unbounded and shared by every producer and the consumer, and it is never
        /// completed, so the consumer loop runs for the life of the process.
        /// </summary>
        static BlockingCollection<LogDetails> logging = new BlockingCollection<LogDetails>();

        public static void Initialise()
        {
            LoggingQueue();
        }

        public static void LoggingQueue()
        {
            // Each call starts another consumer, and with two consumers the entries are split
            // between them and may be written out of order.
            Thread thread = new Thread(StartLoggingQueue);
            // A background thread does not keep the process alive, so entries still queued when
            // the app exits are not written.
            thread.IsBackground = true;
            thread.Start();
        }

        static void StartLoggingQueue()
        {
            // The loop blocks while the queue is empty and takes each entry once, in the order it
            // was added.
            foreach (var log in logging.GetConsumingEnumerable(CancellationToken.None))
            {
                if (log.EventType == EventType.Exception)
                {
                    // The output is the prefix, a colon, the exception's ToString text, a dash and
                    // the saved stack trace.
                    string exMsg = string.Format(
                                  "{0}: {1} - {2}",
                                  GeneratePrefix(log.CallerFilePath, log.CallerMethodName, log.CallerLineNumber),
                                  log.Exception,
                                  log.StackTrace);
                    LocalPropertiesStorage.WriteInLocalLog(exMsg);
                    AppCenterLogging.LogCrash(log.Exception);
                }
                else
                {
                    string message = GeneratePrefix(log.CallerFilePath, log.CallerMethodName, log.CallerLineNumber)
                                     + (String.IsNullOrEmpty(log.EventMessage) ? String.Empty : ": " + log.EventMessage);
                    LocalPropertiesStorage.WriteInLocalLog(message);
                    AppCenterLogging.LogEvent(message);
                }
            }
        }

        public static void LogEvent(
                string eventMessage = "",
                [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = "Unknown",
                [System.Runtime.CompilerServices.CallerMemberName] string callerMethodName = "Unknown",
                [System.Runtime.CompilerServices.CallerLineNumber] int callerLineNumber = 0)
        {
            LogDetails log = new LogDetails
            {
                EventMessage = eventMessage,
                CallerFilePath = callerFilePath,
                CallerLineNumber = callerLineNumber,
                CallerMethodName = callerMethodName,
                EventType = EventType.Logging
            };
            logging.Add(log);
        }

        public static void LogException(
                this Exception ex,
                [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = "Unknown",
                [System.Runtime.CompilerServices.CallerMemberName] string callerMethodName = "Unknown",
                [System.Runtime.CompilerServices.CallerLineNumber] int callerLineNumber = 0)
        {
            LogDetails log = new LogDetails
            {
                Exception = ex,
                StackTrace = ex.StackTrace,
                CallerFilePath = callerFilePath,
                CallerLineNumber = callerLineNumber,
                CallerMethodName = callerMethodName,
                EventType = EventType.Exception
            };
            logging.Add(log);
        }

        static string GeneratePrefix(string callerFilePath, string callerMethodName, int callerLineNumber)
        {
            string callerFileName = Path.GetFileNameWithoutExtension(callerFilePath.Replace("\\", "/"));
            return string.Format("{0}({1}) -> {2}", callerFileName, callerLineNumber, callerMethodName);
        }
    }
}
