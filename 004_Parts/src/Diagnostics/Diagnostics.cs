using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Parts.XML;
using Parts.Webservices;

namespace Parts.Diagnostics {
  [System.Xml.Serialization.XmlRootAttribute("UnitTests", Namespace="http://www.obrefen.com/WELVERO/2009/03/SoapUnitTest", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/WELVERO/2009/03/SoapUnitTest")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [System.SerializableAttribute()]
  public class UnitTestsType {
    
    private UnitTestType[] unitTestField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UnitTest")]
    public UnitTestType[] UnitTest {
      get {
        return this.unitTestField;
      }
      set {
        this.unitTestField = value;
      }
    }

    public UnitTestsType() { }
    public UnitTestsType(SoapMsgLog log) {
      this.UnitTest = new UnitTestType[1];
      this.UnitTest[0] = GetUnitTest(log);
    }

    private UnitTestType GetUnitTest(SoapMsgLog log) {
      UnitTestType utest = new UnitTestType();
      utest.Name = DateTime.Now.ToString();
      utest.MsgSequence = new MsgType[log.Msgs.Count];
      int j=0;
      foreach (LogEntry entry in log.Msgs) {
        utest.MsgSequence[j++] = new MsgType(entry);
      }
      return utest;
    }

    public void Append(UnitTestsType u) {
      List<UnitTestType> l = this.UnitTest == null ? new List<UnitTestType>() : new List<UnitTestType>(this.UnitTest);
      if (u.UnitTest != null) l.AddRange(u.UnitTest);
      this.UnitTest = l.ToArray();
    }
    public static List<UnitTestsType> Load(string[] filenames) {
      List<UnitTestsType> lst = new List<UnitTestsType>();
      foreach(string filename in filenames) lst.Add(Load(filename));
      return lst;
    }
    public static UnitTestsType Load(string filename) {
      UnitTestsType u = Marshall<UnitTestsType>.DeserializeFromFile(filename);
      return u;
    }
    public void Save(string filename) {
      Marshall<UnitTestsType>.SerializeIndentedToFile(this, filename);
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.obrefen.com/WELVERO/2009/03/SoapUnitTest")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [System.SerializableAttribute()]
  public class UnitTestType {
    private string nameField;
    private MsgType[] msgSequenceField;

    /// <remarks/>
    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Msg", IsNullable = false)]
    public MsgType[] MsgSequence {
      get {
        return this.msgSequenceField;
      }
      set {
        this.msgSequenceField = value;
      }
    }

    public Uri To {
      get {
        if (MsgSequence.Length == 0) return null;
        else return new Uri(MsgSequence[0].To);
      }
    }

    public override string ToString() {
      return this.Name;
    }

    public void Delete(int MsgNo) {
      List<MsgType> mtlst = new List<MsgType>(MsgSequence);
      if (mtlst[MsgNo].Direction != "Outgoing")
        throw new Exception("You can only delete an outgoing message or pair");
      if (MsgNo + 1 < mtlst.Count &&
          mtlst[MsgNo + 1].Direction == "Incoming") {
        mtlst.RemoveAt(MsgNo);
        mtlst.RemoveAt(MsgNo);
      } else
        mtlst.RemoveAt(MsgNo);
      MsgSequence = mtlst.ToArray();
    }
  }
}
