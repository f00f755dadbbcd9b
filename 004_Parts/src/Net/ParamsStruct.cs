using System;
using System.IO;

namespace Parts.Net
{
    /// <summary>One item of a MultipartForm: a named text field or a named file.</summary>
    public class ParamsStruct
    {
        public enum ParamType { File, Parameter }

        public ParamType Type;
        public string Name;
        public string StringValue;
        public string FileName;
        public string ContentType = "application/octet-stream";
        public string TransferEncoding = "binary";
        public string ContentEncoding = null;

        public ParamsStruct(string name, string value)
        {
            Type = ParamType.Parameter;
            Name = name;
            StringValue = value;
        }

        public ParamsStruct(string name, string fileName, string contentType)
        {
            Type = ParamType.File;
            Name = name;
            FileName = fileName;
            if (contentType != null)
                ContentType = contentType;
        }

        public long ContentLength
        {
            get { return new FileInfo(FileName).Length; }
        }

        public string GetOnlyFileName()
        {
            return Path.GetFileName(FileName);
        }

        public void WriteTo(Stream stream)
        {
            using (FileStream fs = File.OpenRead(FileName))
                Parts.IO.StreamUtil.Copy(fs, stream);
        }
    }
}
