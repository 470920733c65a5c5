/*
 * Writes entries to the Windows event log under one fixed source name, registering that source
 * under a custom log on first use. The public overloads pass the enum value as the event id.
 */
using System;
using System.Diagnostics;

namespace Jalrirel.VIZDesign.Util
{
    public static class EventViewHelper
    {
        public enum EventLogId
        {
            UNHANDLED_EXCEPTION = 0
        }

        private static void WriteEventLog(string source, string msg, EventLogEntryType type, int EventId)
        {
            // The catch only rethrows, so any failure in the source check, the creation or the
            // write reaches the caller unchanged.
            try
            {
                if (!EventLog.SourceExists(source))
                {
                    EventLog.CreateEventSource(source, @"3DFastView_LogFile");
                }

                EventLog.WriteEntry(source, msg, type, EventId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void WriteEventLog(string msg, EventLogEntryType type, EventLogId EventId)
        {
            WriteEventLog(@"3DFastView", msg, type, (int)EventId);
        }

        public static void WriteEventLog(Exception exception, EventLogEntryType type, EventLogId EventId)
        {
            // The logged text joins message, source and stack trace with CRLF; a null exception
            // throws here.
            string strError = exception.Message;
            strError += "\r\n" + exception.Source;
            strError += "\r\n" + exception.StackTrace;

            WriteEventLog(@"3DFastView", strError, type, (int)EventId);
        }
    }
}
