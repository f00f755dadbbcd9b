/*
 * Terminates running processes whose names match any of the given names, ending either every match
 * or only the first one found. Both sides are reduced to lower-case file names without extension,
 * so "Notepad.EXE" and "notepad" compare equal.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.IO;

namespace Parts.Diagnostics
{
    public class Process
    {
        public static void KillByName(bool all, string name)
        {
            KillByName(all, new string[] { name });
        }

        public static void KillByName(bool all, string[] names)
        {
            // Used as a set: key and value are the same normalized name, so duplicate names
            // collapse into one entry.
            Hashtable set = new Hashtable();
            foreach (String name in names)
            {
                String key = Path.GetFileNameWithoutExtension(name).ToLower();
                set[key] = key;
            }
            System.Diagnostics.Process[] allprocs = System.Diagnostics.Process.GetProcesses();
            try
            {
                foreach (System.Diagnostics.Process proc in allprocs)
                {
                    String procName = Path.GetFileNameWithoutExtension(proc.ProcessName);
                    if (set.ContainsKey(procName.ToLower()))
                    {
                        // Any exception from Kill is swallowed, so one process that cannot be
                        // ended does not stop the loop.
                        try
                        {
                            proc.Kill();
                        }
                        catch (Exception)
                        {
                        }
                        // With all false the loop stops after the first matching process, whether
                        // or not its Kill call threw.
                        if (!all)
                            break;
                    }
                }
            }
            finally
            {
                // Disposes every process returned by GetProcesses, not just the matched ones, even
                // when the loop exits early or throws.
                foreach (System.Diagnostics.Process proc in allprocs)
                    proc.Dispose();
            }
        }
    }
}
