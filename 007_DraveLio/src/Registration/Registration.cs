using System;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;


namespace DraveLio.Registration
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
	[System.SerializableAttribute()]
	public class Registration {
        
		private string nameField;
        
		private string descriptionField;
        
		private string vendorNameField;
        
		private bool isNativeField;
        
		private string smallIconUrlField;
        
		private string largeIconUrlField;
        
		private string toolsIconUrlField;
        
		private string urlField;
        
		private string descriptionUrlField;
        
		private bool isDisabledField;
		private bool isDisabledFieldSpecified;
        
		private RegistrationProvides[] providesField;

		/// <remarks/>
		public Registration() {
			this.isNativeField = false;
		}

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
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
        
		/// <remarks/>
		public string VendorName {
			get {
				return this.vendorNameField;
			}
			set {
				this.vendorNameField = value;
			}
		}
        
		/// <remarks/>
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsNative {
			get {
				return this.isNativeField;
			}
			set {
				this.isNativeField = value;
			}
		}
        
		/// <remarks/>
		public string SmallIconUrl {
			get {
				return this.smallIconUrlField;
			}
			set {
				this.smallIconUrlField = value;
			}
		}
        
		/// <remarks/>
		public string LargeIconUrl {
			get {
				return this.largeIconUrlField;
			}
			set {
				this.largeIconUrlField = value;
			}
		}
        
		/// <remarks/>
		public string ToolsIconUrl {
			get {
				return this.toolsIconUrlField;
			}
			set {
				this.toolsIconUrlField = value;
			}
		}
        
		/// <remarks/>
		public string Url {
			get {
				return this.urlField;
			}
			set {
				this.urlField = value;
			}
		}
        
		/// <remarks/>
		public string DescriptionUrl {
			get {
				return this.descriptionUrlField;
			}
			set {
				this.descriptionUrlField = value;
			}
		}
        
		/// <remarks/>
		public bool IsDisabled {
			get {
				return this.isDisabledField;
			}
			set {
				this.isDisabledField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IsDisabledSpecified {
			get {
				return this.isDisabledFieldSpecified;
			}
			set {
				this.isDisabledFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Provides")]
		public RegistrationProvides[] Provides {
			get {
				return this.providesField;
			}
			set {
				this.providesField = value;
			}
		}
	}

	class RegistrationSerializable : Registration
	{
		public RegistrationSerializable(string filename)
		{
			if(!readFile(filename))
				throw new FileLoadException("Failure to Load Registration File");
		}

		public RegistrationSerializable(Registration orig)
		{
			copy(orig, this);
		}

		static void copy(Registration orig, Registration to)
		{
			to.Name = orig.Name;
			to.Description = orig.Description;
			to.DescriptionUrl = orig.DescriptionUrl;
			to.IsDisabled = orig.IsDisabled;
			to.IsDisabledSpecified = orig.IsDisabledSpecified;
			to.IsNative = orig.IsNative;
			to.LargeIconUrl = orig.LargeIconUrl;
			to.Provides = orig.Provides != null ? (RegistrationProvides[])orig.Provides.Clone() : null;
			to.SmallIconUrl = orig.SmallIconUrl;
			to.ToolsIconUrl = orig.ToolsIconUrl;
			to.Url = orig.Url;
			to.VendorName = orig.VendorName;
		}

		private bool readFile(string filename)
		{
			StreamReader file = new StreamReader(filename);
			if (file != null)
			{
				copy((Registration)new XmlSerializer(typeof(Registration)).Deserialize(file), this);
				file.Close();
				return true;
			}
			else
				return false;
		}

		/// <summary>
		///  Writes the registration as XML to the file
		/// </summary>
		/// <returns>true when the file could be created</returns>
		public bool writeFile(string filename)
		{
			StreamWriter file= new StreamWriter(filename);
			if (file != null)
			{
				Registration plain = new Registration();
				copy(this, plain);
				new XmlSerializer(typeof(Registration)).Serialize(file, plain);
				file.Close();
				return true;
			}
			else
				return false;
		}
	}
}
