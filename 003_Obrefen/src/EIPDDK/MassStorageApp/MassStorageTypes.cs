namespace Obrefen.EIPDDK.MassStorageApp {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetInterfaceVersionRequestType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetInterfaceVersionResponseType {
        private short majorVersionField;
        private short minorVersionField;
        private short revisionField;
        public short MajorVersion { get { return this.majorVersionField; } set { this.majorVersionField = value; } }
        public short MinorVersion { get { return this.minorVersionField; } set { this.minorVersionField = value; } }
        public short Revision { get { return this.revisionField; } set { this.revisionField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetPeripheralsInfoRequestType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetPeripheralsInfoResponseType {
        private PeripheralInfoType[] peripheralInfoField;
        [System.Xml.Serialization.XmlElementAttribute("PeripheralInfo")]
        public PeripheralInfoType[] PeripheralInfo { get { return this.peripheralInfoField; } set { this.peripheralInfoField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class PeripheralInfoType {
        private short deviceNumberField;
        private string deviceNameField;
        private short numberOfPartitionsField;
        private bool lockedField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public string DeviceName { get { return this.deviceNameField; } set { this.deviceNameField = value; } }
        public short NumberOfPartitions { get { return this.numberOfPartitionsField; } set { this.numberOfPartitionsField = value; } }
        public bool Locked { get { return this.lockedField; } set { this.lockedField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetPartitionsInfoRequestType {
        private short deviceNumberField;
        private string keyField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetPartitionsInfoResponseType {
        private PartitionInfoType[] partitionInfoField;
        [System.Xml.Serialization.XmlElementAttribute("PartitionInfo")]
        public PartitionInfoType[] PartitionInfo { get { return this.partitionInfoField; } set { this.partitionInfoField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class PartitionInfoType {
        private short partitionNumberField;
        private string fileSystemField;
        private long totalSizeField;
        private long freeSpaceField;
        public short PartitionNumber { get { return this.partitionNumberField; } set { this.partitionNumberField = value; } }
        public string FileSystem { get { return this.fileSystemField; } set { this.fileSystemField = value; } }
        public long TotalSize { get { return this.totalSizeField; } set { this.totalSizeField = value; } }
        public long FreeSpace { get { return this.freeSpaceField; } set { this.freeSpaceField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetDirectoryListingRequestType {
        private short deviceNumberField;
        private short partitionNumberField;
        private string directoryPathField;
        private string keyField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public short PartitionNumber { get { return this.partitionNumberField; } set { this.partitionNumberField = value; } }
        public string DirectoryPath { get { return this.directoryPathField; } set { this.directoryPathField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetDirectoryListingResponseType {
        private DirectoryEntryType[] directoryEntryField;
        [System.Xml.Serialization.XmlElementAttribute("DirectoryEntry")]
        public DirectoryEntryType[] DirectoryEntry { get { return this.directoryEntryField; } set { this.directoryEntryField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class DirectoryEntryType {
        private string nameField;
        private bool isDirectoryField;
        private long sizeField;
        public string Name { get { return this.nameField; } set { this.nameField = value; } }
        public bool IsDirectory { get { return this.isDirectoryField; } set { this.isDirectoryField = value; } }
        public long Size { get { return this.sizeField; } set { this.sizeField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class CreateDirectoryRequestType {
        private short deviceNumberField;
        private short partitionNumberField;
        private string directoryPathField;
        private string directoryNameField;
        private string keyField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public short PartitionNumber { get { return this.partitionNumberField; } set { this.partitionNumberField = value; } }
        public string DirectoryPath { get { return this.directoryPathField; } set { this.directoryPathField = value; } }
        public string DirectoryName { get { return this.directoryNameField; } set { this.directoryNameField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class CreateDirectoryResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class DeleteDirectoryRequestType {
        private short deviceNumberField;
        private short partitionNumberField;
        private string directoryPathField;
        private string directoryNameField;
        private bool forceDeleteField;
        private string keyField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public short PartitionNumber { get { return this.partitionNumberField; } set { this.partitionNumberField = value; } }
        public string DirectoryPath { get { return this.directoryPathField; } set { this.directoryPathField = value; } }
        public string DirectoryName { get { return this.directoryNameField; } set { this.directoryNameField = value; } }
        public bool ForceDelete { get { return this.forceDeleteField; } set { this.forceDeleteField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class DeleteDirectoryResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetFileRequestType {
        private short deviceNumberField;
        private short partitionNumberField;
        private string directoryPathField;
        private string fileNameField;
        private string keyField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public short PartitionNumber { get { return this.partitionNumberField; } set { this.partitionNumberField = value; } }
        public string DirectoryPath { get { return this.directoryPathField; } set { this.directoryPathField = value; } }
        public string FileName { get { return this.fileNameField; } set { this.fileNameField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class GetFileResponseType {
        private byte[] bytesField;
        public byte[] Bytes { get { return this.bytesField; } set { this.bytesField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class DeleteFileRequestType {
        private short deviceNumberField;
        private short partitionNumberField;
        private string directoryPathField;
        private string fileNameField;
        private string keyField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public short PartitionNumber { get { return this.partitionNumberField; } set { this.partitionNumberField = value; } }
        public string DirectoryPath { get { return this.directoryPathField; } set { this.directoryPathField = value; } }
        public string FileName { get { return this.fileNameField; } set { this.fileNameField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class DeleteFileResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class PutFileRequestType {
        private short deviceNumberField;
        private short partitionNumberField;
        private string directoryPathField;
        private string fileNameField;
        private string keyField;
        private bool overwriteField;
        private byte[] bytesField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public short PartitionNumber { get { return this.partitionNumberField; } set { this.partitionNumberField = value; } }
        public string DirectoryPath { get { return this.directoryPathField; } set { this.directoryPathField = value; } }
        public string FileName { get { return this.fileNameField; } set { this.fileNameField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
        public bool Overwrite { get { return this.overwriteField; } set { this.overwriteField = value; } }
        public byte[] Bytes { get { return this.bytesField; } set { this.bytesField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class PutFileResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class LockRequestType {
        private short deviceNumberField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class LockResponseType {
        private string keyField;
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class UnLockRequestType {
        private short deviceNumberField;
        private string keyField;
        public short DeviceNumber { get { return this.deviceNumberField; } set { this.deviceNumberField = value; } }
        public string Key { get { return this.keyField; } set { this.keyField = value; } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/MassStorage/1")]
    public partial class UnLockResponseType {
    }
    
}
