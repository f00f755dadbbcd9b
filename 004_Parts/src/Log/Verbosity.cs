namespace Parts.Log
{
    /// <summary>How much to log: a message is dropped when its verbosity is above the logger's MaxVerbosity.</summary>
    public enum Verbosity
    {
        Quiet,
        Terse,
        Talkative,
        Chatty,
        Verbose,
        Garrulous,
        Debug
    }
}
