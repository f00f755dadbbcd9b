using System;
using System.Text;
using System.IO;
using Parts.IO;
using File = System.IO.File;
using Parts.AdvancedCollections;

namespace Parts.Store
{
    /// <summary>
    /// Collection/Key element https://collection_name/document_id
    /// </summary>
    public class ByteStore
    {
        public string ReserveNew(string collection, string prefix)
        {
            string r = null;
            string key = GetKey(collection, prefix);
            string path = GetPath(key);
            StringBuilder b = new StringBuilder(path);
            int retryAdd = 0;
            while (r == null)
            {
                while (File.Exists(b.ToString()))
                {
                    b = new StringBuilder(path);
                    b.Append(".");
                    b.Append(retryAdd);
                    retryAdd++;
                }
                try
                {
                    File.Create(b.ToString()).Close();
                    r = b.ToString();
                }
                catch (Exception er)
                {
                    if (retryAdd > 20)
                        throw new Exception("Could not create file ", er);
                    retryAdd++;
                    b.Append(".");
                    b.Append(DateTime.Now.Ticks);
                    b.Append(".");
                }
            }
            return r;
        }

        public void Remove(string key)
        {
            string path = GetPath(key);
            File.Delete(path);
        }
        public void Remove(string collection, string id)
        {
            string key = GetKey(collection, id);
            Remove(key);
        }

        private string baseDir = Path.GetTempPath();
        private string GetPath(string key)
        {
            string path = KeyToPath(key);
            string dir = Path.GetDirectoryName(path);
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            return path;
        }

        public Parts.AdvancedCollections.Tuple<string, Stream> PutTo(string collection, string id, bool overwrite)
        {
            string key = GetKey(collection, id);
            string path = GetPath(key);
            if (!overwrite && File.Exists(path))
                throw new Exception("Item already exists: " + id + " in " + collection);
            Stream s = new FileStream(path,
                !overwrite ? FileMode.CreateNew : FileMode.Create,
                FileAccess.Write);
            return new Parts.AdvancedCollections.Tuple<string, Stream>(key, s);
        }

        public string Put(Stream s, string collection, string id, bool overwrite)
        {
            var dst = PutTo(collection, id, overwrite);
            using (Stream f = dst.Second)
            {
                Parts.IO.StreamUtil.Copy(s, f);
                f.Close();
            }
            return dst.First;
        }

        private string GetKey(string collection, string filename)
        {
            string directory = collection.TrimStart('/', '\\');
            string path = Path.Combine(directory, filename);
            return path;
        }

        private string KeyToPath(string key)
        {
            string path = Path.Combine(baseDir, key);
            return path;
        }

        public Stream Get(string collection, string id)
        {
            string key = GetKey(collection, id);
            string path = KeyToPath(key);
            if (!File.Exists(path))
                return null;
            return new FileStream(path, FileMode.Open, FileAccess.Read);
        }
    }
}
