/*
 * Keeps log entries in memory, each as the level's string form, then " | ", then the message.
 * getLogs returns them as a new array in logging order.
 */
using System.Collections.Generic;
using System.Linq;

namespace WelsaLin.Logger
{
    public class LoggerStringArray : LoggerInterface
    {

        private IList<string> _logs;


        public LoggerStringArray()
        {
            _logs = new List<string>();
        }

        public string[] getLogs()
        {
            return _logs.ToArray();
        }

        public void Log(LogLevel level, string Message)
        {
            _logs.Add(level.ToString() + " | " + Message);
        }
    }
}
