/*
 * Joins strings with a separator placed before each one when the buffer already holds text.
 */
using System;


using System.Collections;
using System.Collections.Generic;

using System.Text;

namespace Parts.Text{
public class SmartStringBuilder{
  StringBuilder sb;
  string sep=null;

  public SmartStringBuilder(string sep){
    this.sep = sep;
    sb = new StringBuilder();
  }

  /// <summary>
  /// The check is on buffer length, so appending "a", "" and "b" with "," gives "a,,b", while a
  /// leading "" adds no separator.
  /// </summary>
  public SmartStringBuilder Append(string s){
    if(sep != null && sb.Length>0)
      sb.Append(sep);
    sb.Append(s);
    return this;
  }

  public static string Concat<T>(string sep, IEnumerable<T> vals){
    SmartStringBuilder ssb = new SmartStringBuilder(sep);
    foreach(T o in vals){
      ssb.Append(Convert.ToString(o));
    }
    return ssb.ToString();
  }

  public static string Concat(string sep, List<string> vals){
    return Concat(sep,vals.ToArray());
  }

  public static string Concat(string sep, string[] vals){
    return new SmartStringBuilder(sep).Append(vals).ToString();
  }

  public SmartStringBuilder Append(List<string> vals)
  { return Append(vals.ToArray()); }

  public SmartStringBuilder Append(string[] vals){
    foreach(string s in vals)
      Append(s);
    return this;
  }

  public override string ToString(){
    return sb.ToString();
  }
}}
