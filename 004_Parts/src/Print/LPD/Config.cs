/*
 * Loads LPD server settings from the application's appSettings into static fields. Any key that is
 * absent, or a numeric or boolean key that fails to parse, gets a default. Call init, directly or
 * through the constructor, before using the fields or ToString.
 */
using System;
using System.Configuration;
using System.Collections.Specialized;

namespace Parts.Print.LPD {
  public class Config {
    private static NameValueCollection settings;
    public static int port;
    public static string spooldir;
    public static string logfile;
    public static int msec;
    public static bool logging;
    public static bool allowNewQueue;
    public static bool allowLPQ;
    public static bool allowLPRM;
    public static bool allowRestart;
    public static string hostsAllowed;

    public Config() {
      init();
    }
    public static void init() {
      settings = ConfigurationManager.AppSettings;
      string str = settings["port"];
      // 515 is the standard LPD port; TryParse also fails on a null setting, so a missing key
      // falls back to it.
      if (!int.TryParse(str, out port)) port = 515;
      spooldir = settings["spooldir"];
      if (spooldir == null) spooldir = @"c:\spool\";
      logfile = settings["logfile"];
      if (logfile == null) logfile = "lpd.log";
      str = settings["logging"];
      if (!bool.TryParse(str, out logging)) logging = true;
      str = settings["msec"];
      if (!int.TryParse(str, out msec)) msec = 1000;
      str = settings["allowNewQueue"];
      if (!bool.TryParse(str, out allowNewQueue)) allowNewQueue = false;
      str = settings["allowLPQ"];
      if (!bool.TryParse(str, out allowLPQ)) allowLPQ = false;
      str = settings["allowLPRM"];
      if (!bool.TryParse(str, out allowLPRM)) allowLPRM = false;
      str = settings["allowRestart"];
      if (!bool.TryParse(str, out allowRestart)) allowRestart = false;
      hostsAllowed = settings["hostsAllowed"];
      if (hostsAllowed == null) hostsAllowed = "*";
    }
    public static string ToString() {
      string s = "";
      // Lists every appSettings key, not only the ones read above, each followed by ", ".
      foreach (String key in settings) {
        s += key + ":" + settings[key] + ", ";
      }
      return s;
     }
  }
}
