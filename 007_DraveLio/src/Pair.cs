/*
 * Holds a string key and an object value; ToString joins the key and the value's text
 * representation.
 */
namespace DraveLio {

  public class Pair {

    string key;
    object val;

    public Pair(string k, object v) {
      key = k; val = v;
    }

    public string Key {
      get { return key; }
      set { key = value; }
    }

    public object Value {
      get { return val; }
      set { val = value; }
    }

    public override string ToString() {
      return this.key + "=" + val;
    }
  }
}
