/*
 * Stores author names in author.txt in the current directory, one per line. The constructor
 * creates the file if it is missing, and Add and Del each write the file and then reload list.
 */
using System;
using System.IO;

namespace Livetube_Notifier_for_Windows.Source
{
    public class AuthorManager
    {
        private String listpath = Environment.CurrentDirectory + "\\author.txt";
        public String[] list;

        public AuthorManager()
        {
            if (!File.Exists(this.listpath))
            {
                FileStream fs = File.Create(this.listpath);
                fs.Close();
            }
            this.Load();
        }

        // 通知対象を追加します。
        public void Add(String name)
        {
            StreamWriter sw = new StreamWriter(this.listpath, true);
            sw.Write(name + "\n");
            sw.Close();
            this.Load();
        }

        // 通知対象を削除します。
        public void Del(String name)
        {
            StreamWriter sw = new StreamWriter(this.listpath, false);
            foreach (String author in this.list)
            {
                // Drops every line equal to name, duplicates included, along with blank lines such
                // as the trailing empty element left by Split.
                if (author == name || author == "") continue;
                sw.Write(author + "\n");
            }
            sw.Close();
            this.Load();
        }

        // ファイルを読み込み、1行1人でlistに格納します。(最後は空の要素)
        private void Load()
        {
            StreamReader sr = new StreamReader(this.listpath);
            // Removing \r first handles CRLF files: "a\r\nb\n" becomes a, b and an empty string.
            this.list = sr.ReadToEnd().Replace("\r", "").Split('\n');
            sr.Close();
        }
    }
}
