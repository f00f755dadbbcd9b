using System;

namespace Parts.Log
{
    public interface ILogListener
    {
        void LogError(Exception e, string msg);
        void LogInfo(Verbosity maxVerbosity, string msg);
        void LogWarning(Verbosity maxVerbosity, string msg);
    }
}
