using System;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace SOLLAVIA.BradeVia.DataAccessComponents
{
    /// <summary>
    /// Reads and writes one text file; ConnectionString holds its path.
    /// </summary>
    public class FileDAL : Component
    {
        public string ConnectionString { get; set; }

        /// <summary>
        /// The whole text of the file, or an empty string when the file does not exist yet. Lines
        /// end as Environment.NewLine, on which the readers split, whichever line ends the file has.
        /// </summary>
        public string Read(Encoding encoding)
        {
            if (!File.Exists(ConnectionString))
            {
                return "";
            }
            return File.ReadAllText(ConnectionString, encoding).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Replaces the file with the text, creating its folder when it is missing.
        /// </summary>
        public void Write(string content)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(ConnectionString));
            Directory.CreateDirectory(folder);
            File.WriteAllText(ConnectionString, content);
        }
    }
}
