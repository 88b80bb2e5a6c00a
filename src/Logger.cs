/*
 * Appends log lines to a file in Shift_JIS and echoes each one to the console. The constructor
 * opens the file, both write methods add one line, and Close releases the file, so every write
 * must come before Close.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace FixeDMan
{
    public class Logger
    {
        private StreamWriter _sw;
        private string _prjCd;
        private string _exeName;

        public Logger(string filePath, string prjCd)
        {
            string dirPath = Path.GetDirectoryName(Path.GetFullPath(filePath));

            // Only the directory is checked; the file itself is created if absent and appended to
            // if present.
            if (!Directory.Exists(dirPath))
            {
                throw new Exception(string.Format("ログ出力ディレクトリ[{0}]が存在しません。", dirPath));
            }
            _sw = new StreamWriter(filePath, true, Encoding.GetEncoding("Shift_JIS"));
            // Each line reaches the file as soon as it is written, without waiting for Close.
            _sw.AutoFlush = true;
            _prjCd = prjCd;
            _exeName = Path.GetFileName(Application.ExecutablePath);
        }

        public void WriteInformation(params string[] param)
        {
            string message = "";
            // The pieces are joined with no separator, e.g. ("a", "b") gives "ab"; no pieces gives
            // an empty line.
            foreach (string s in param)
            {
                message += s;
            }
            Console.WriteLine(message);
            this._sw.WriteLine(message);
        }
        public void WriteError(params string[] param)
        {
            string message = "";
            foreach (string s in param)
            {
                message += s;
            }
            Console.WriteLine(message);
            this._sw.WriteLine(message);
        }

        public void Close()
        {
            if (this._sw != null)
            {
                this._sw.Close();
                // Clearing the writer makes a second Close do nothing; a write after Close throws.
                this._sw = null;
            }
        }
    }
}
