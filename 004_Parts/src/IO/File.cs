using System.IO;
using System.Threading;

namespace Parts.IO
{
    public class File
    {
        /// <summary>Opens path with no sharing, retrying every wait ms while another process holds it.</summary>
        public static FileStream OpenFileExclusively(int retries, int wait, string path)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None);
                }
                catch (IOException)
                {
                    if (i >= retries)
                        throw;
                    Thread.Sleep(wait);
                }
            }
        }

        /// <summary>Writes data to a new temp file with the extension ext and returns its path.</summary>
        public static string WriteDataToTemp(byte[] data, string ext)
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ext);
            System.IO.File.WriteAllBytes(path, data);
            return path;
        }
    }
}
