// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Security): the wsse:Security header and the UsernameToken (WSS UsernameToken profile 1.0).
using System;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Security.Utility;

namespace Microsoft.Web.Services3.Security
{
    public class SecurityTokenCollection : Collection<SecurityToken>
    {
    }

    /// <summary>The wsse:Security header of one message: its tokens, written with a wsu:Timestamp.</summary>
    public class Security
    {
        readonly SecurityTokenCollection _tokens = new SecurityTokenCollection();
        public SecurityTokenCollection Tokens { get { return _tokens; } }
        public TimeSpan TimeToLive = TimeSpan.FromMinutes(5);

        public XmlElement GetXml(XmlDocument doc, string soapNs, params SecurityToken[] extra)
        {
            XmlElement sec = doc.CreateElement(WSSecurity.Prefix, "Security", WSSecurity.NamespaceURI);
            XmlAttribute mu = doc.CreateAttribute(soapNs == SoapHelper.Soap12.NamespaceURI ? SoapHelper.Soap12.Prefix : SoapHelper.Soap11.Prefix, "mustUnderstand", soapNs);
            mu.Value = "1";
            sec.Attributes.Append(mu);
            DateTime now = DateTime.UtcNow;
            XmlElement ts = doc.CreateElement(WSUtility.Prefix, "Timestamp", WSUtility.NamespaceURI);
            WSUtility.SetId(ts, "Timestamp-" + Guid.NewGuid().ToString());
            ts.AppendChild(WSUtility.TimeElement(doc, "Created", now));
            ts.AppendChild(WSUtility.TimeElement(doc, "Expires", now + TimeToLive));
            sec.AppendChild(ts);
            foreach (SecurityToken t in extra) if (t != null && !_tokens.Contains(t)) sec.AppendChild(t.GetXml(doc));
            foreach (SecurityToken t in _tokens) sec.AppendChild(t.GetXml(doc));
            return sec;
        }

        public static XmlElement FindHeader(XmlElement soapHeader)
        {
            if (soapHeader == null) return null;
            foreach (XmlNode n in soapHeader.ChildNodes)
                if (n is XmlElement && n.LocalName == "Security" && n.NamespaceURI == WSSecurity.NamespaceURI) return (XmlElement)n;
            return null;
        }

        /// <summary>Reads the UsernameTokens of a received wsse:Security header.</summary>
        public void Load(XmlElement security)
        {
            if (security == null) return;
            foreach (XmlNode n in security.ChildNodes)
                if (n is XmlElement && n.LocalName == "UsernameToken" && n.NamespaceURI == WSSecurity.NamespaceURI)
                    _tokens.Add(new UsernameToken((XmlElement)n));
        }
    }

    public static class WSSecurity
    {
        public const string Prefix = "wsse";
        public const string NamespaceURI = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string PasswordText = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
        public const string PasswordDigest = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";
        public const string Base64Binary = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
    }

    public class SecurityFault : System.Web.Services.Protocols.SoapHeaderException
    {
        public const string FailedAuthenticationMessage = "The security token could not be authenticated or authorized";
        public SecurityFault(string message) : base(message, new XmlQualifiedName("FailedAuthentication", WSSecurity.NamespaceURI)) { }
    }
}

namespace Microsoft.Web.Services3.Security.Utility
{
    public static class WSUtility
    {
        public const string Prefix = "wsu";
        public const string NamespaceURI = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string TimeFormat = "yyyy-MM-ddTHH:mm:ssZ";

        public static string FormatTime(DateTime t) { return t.ToUniversalTime().ToString(TimeFormat, System.Globalization.CultureInfo.InvariantCulture); }

        public static void SetId(XmlElement e, string id)
        {
            XmlAttribute a = e.OwnerDocument.CreateAttribute(Prefix, "Id", NamespaceURI);
            a.Value = id;
            e.Attributes.Append(a);
        }

        public static XmlElement TimeElement(XmlDocument doc, string name, DateTime t)
        {
            XmlElement e = doc.CreateElement(Prefix, name, NamespaceURI);
            e.InnerText = FormatTime(t);
            return e;
        }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption { SendNone, SendHashed, SendPlainText }

    public abstract class SecurityToken
    {
        string _id = "SecurityToken-" + Guid.NewGuid().ToString();
        public string Id { get { return _id; } set { _id = value; } }
        public abstract XmlElement GetXml(XmlDocument document);
    }

    /// <summary>A wsse:UsernameToken. SendHashed sends Nonce, Created and Base64(SHA-1(nonce + created + password)).</summary>
    public class UsernameToken : SecurityToken
    {
        string _username, _password;
        PasswordOption _option;
        byte[] _nonce;
        DateTime _created;
        string _receivedPassword;
        string _receivedType;
        XmlElement _received;

        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            if (username == null) throw new ArgumentNullException("username");
            _username = username;
            _password = password;
            _option = passwordOption;
            Refresh();
        }

        public UsernameToken(XmlElement element)
        {
            LoadXml(element);
        }

        public string Username { get { return _username; } }
        public string Password { get { return _password; } }
        public PasswordOption PasswordOption { get { return _option; } }
        public byte[] Nonce { get { return _nonce; } }
        public DateTime Created { get { return _created; } }

        /// <summary>A fresh nonce and creation time; each message sent with the token gets new ones.</summary>
        void Refresh()
        {
            _nonce = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(_nonce);
            DateTime now = DateTime.UtcNow;
            _created = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, DateTimeKind.Utc);
        }

        public static byte[] ComputePasswordDigest(byte[] nonce, DateTime created, string secret)
        {
            byte[] c = Encoding.UTF8.GetBytes(WSUtility.FormatTime(created));
            byte[] p = Encoding.UTF8.GetBytes(secret ?? "");
            byte[] all = new byte[(nonce == null ? 0 : nonce.Length) + c.Length + p.Length];
            int o = 0;
            if (nonce != null) { Buffer.BlockCopy(nonce, 0, all, 0, nonce.Length); o = nonce.Length; }
            Buffer.BlockCopy(c, 0, all, o, c.Length);
            Buffer.BlockCopy(p, 0, all, o + c.Length, p.Length);
            using (SHA1 sha = SHA1.Create()) return sha.ComputeHash(all);
        }

        public override XmlElement GetXml(XmlDocument doc)
        {
            if (_received != null) return (XmlElement)doc.ImportNode(_received, true);
            string wsse = Microsoft.Web.Services3.Security.WSSecurity.NamespaceURI;
            if (_option == PasswordOption.SendHashed) Refresh();
            XmlElement t = doc.CreateElement("wsse", "UsernameToken", wsse);
            WSUtility.SetId(t, Id);
            XmlElement u = doc.CreateElement("wsse", "Username", wsse);
            u.InnerText = _username;
            t.AppendChild(u);
            if (_option == PasswordOption.SendNone) return t;
            XmlElement p = doc.CreateElement("wsse", "Password", wsse);
            if (_option == PasswordOption.SendHashed)
            {
                p.SetAttribute("Type", Microsoft.Web.Services3.Security.WSSecurity.PasswordDigest);
                p.InnerText = Convert.ToBase64String(ComputePasswordDigest(_nonce, _created, _password));
            }
            else
            {
                p.SetAttribute("Type", Microsoft.Web.Services3.Security.WSSecurity.PasswordText);
                p.InnerText = _password ?? "";
            }
            t.AppendChild(p);
            if (_option == PasswordOption.SendHashed)
            {
                XmlElement n = doc.CreateElement("wsse", "Nonce", wsse);
                n.SetAttribute("EncodingType", Microsoft.Web.Services3.Security.WSSecurity.Base64Binary);
                n.InnerText = Convert.ToBase64String(_nonce);
                t.AppendChild(n);
                t.AppendChild(WSUtility.TimeElement(doc, "Created", _created));
            }
            return t;
        }

        public void LoadXml(XmlElement element)
        {
            _received = element;
            _option = PasswordOption.SendNone;
            string id = element.GetAttribute("Id", WSUtility.NamespaceURI);
            if (id.Length > 0) Id = id;
            foreach (XmlNode n in element.ChildNodes)
            {
                if (!(n is XmlElement)) continue;
                string v = n.InnerText.Trim();
                switch (n.LocalName)
                {
                    case "Username": _username = v; break;
                    case "Password":
                        _receivedPassword = v;
                        _receivedType = ((XmlElement)n).GetAttribute("Type");
                        _option = _receivedType == Microsoft.Web.Services3.Security.WSSecurity.PasswordDigest ? PasswordOption.SendHashed : PasswordOption.SendPlainText;
                        if (_option == PasswordOption.SendPlainText) _password = v;
                        break;
                    case "Nonce": _nonce = Convert.FromBase64String(v); break;
                    case "Created": _created = XmlConvert.ToDateTime(v, XmlDateTimeSerializationMode.Utc); break;
                }
            }
        }

        /// <summary>For a received token: true when its password (text or digest) matches the given one.</summary>
        public bool Matches(string password)
        {
            if (_option == PasswordOption.SendPlainText) return _receivedPassword == password;
            if (_option == PasswordOption.SendHashed) return _receivedPassword == Convert.ToBase64String(ComputePasswordDigest(_nonce, _created, password));
            return false;
        }
    }

    public abstract class SecurityTokenManager
    {
        public const string UsernameTokenType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#UsernameToken";
        static readonly System.Collections.Generic.Dictionary<string, SecurityTokenManager> _managers = Load();

        public abstract void VerifyToken(SecurityToken token);

        /// <summary>The manager for a token type, as configured in the .config file
        /// (microsoft.web.services3/security/securityTokenManager/add[@type, @localName]); null if none.</summary>
        public static SecurityTokenManager GetSecurityTokenManagerByTokenType(string tokenType)
        {
            SecurityTokenManager m;
            lock (_managers) return _managers.TryGetValue(tokenType, out m) ? m : null;
        }

        public static void Register(string tokenType, SecurityTokenManager manager)
        {
            lock (_managers) _managers[tokenType] = manager;
        }

        static System.Collections.Generic.Dictionary<string, SecurityTokenManager> Load()
        {
            var d = new System.Collections.Generic.Dictionary<string, SecurityTokenManager>();
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (string.IsNullOrEmpty(file) || !System.IO.File.Exists(file)) return d;
            XmlDocument doc = new XmlDocument();
            try { doc.Load(file); } catch (XmlException) { return d; }
            foreach (XmlElement add in doc.SelectNodes("/configuration/microsoft.web.services3/security/securityTokenManager/add"))
                if (add.GetAttribute("localName") == "UsernameToken")
                    d[UsernameTokenType] = (SecurityTokenManager)Activator.CreateInstance(Type.GetType(add.GetAttribute("type"), true));
            return d;
        }
    }

    /// <summary>Checks received UsernameTokens against the password AuthenticateToken gives for the user.</summary>
    public class UsernameTokenManager : SecurityTokenManager
    {
        public override void VerifyToken(SecurityToken token)
        {
            UsernameToken ut = token as UsernameToken;
            if (ut == null) throw new ArgumentException("not a UsernameToken", "token");
            string password = AuthenticateToken(ut);
            if (ut.PasswordOption == PasswordOption.SendHashed) VerifyHashedPassword(ut, password);
            else if (ut.PasswordOption == PasswordOption.SendPlainText) VerifyPlainTextPassword(ut, password);
            else { OnLogonUserFailed(ut); throw new SecurityFault(SecurityFault.FailedAuthenticationMessage); }
        }

        protected virtual string AuthenticateToken(UsernameToken token)
        {
            return null;
        }

        protected virtual void VerifyHashedPassword(UsernameToken token, string authenticatedPassword)
        {
            if (authenticatedPassword == null || !token.Matches(authenticatedPassword)) { OnLogonUserFailed(token); throw new SecurityFault(SecurityFault.FailedAuthenticationMessage); }
        }

        protected virtual void VerifyPlainTextPassword(UsernameToken token, string authenticatedPassword)
        {
            if (authenticatedPassword == null || !token.Matches(authenticatedPassword)) { OnLogonUserFailed(token); throw new SecurityFault(SecurityFault.FailedAuthenticationMessage); }
        }

        protected virtual void OnLogonUserFailed(UsernameToken token)
        {
        }
    }
}
