/*
 * Loads settings from config.xml in the current directory into a Data object and writes them back
 * when the object is finalized. The constructor first creates the file with default values if it
 * is missing, then deserializes it with XmlSerializer using Configs as the root element name.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace Livetube_Notifier_for_Windows.Source
{
    public class ConfigManager
    {
        /// <summary>
        /// XmlSerializer maps each public int field to a child element of Configs with the same
        /// name.
        /// </summary>
        public class Data
        {
            public int Inform = 1;
            public int PlaySound = 1;
            public int ToTaskTray = 1;
            public int MostTop = 0;
            public int GetDataFrom = 0;
            public int IsGetNewer = 1;
            public int Mode = 0;
        }

        private String configpath = Environment.CurrentDirectory + "\\config.xml";
        private Data data = new Data();

        public ConfigManager()
        {
            if (!File.Exists(this.configpath))
            {
                FileStream fs = File.Create(this.configpath);
                fs.Close();
                string textdata =
@"<?xml version=""1.0"" ?>
<Configs>
	<Inform>1</Inform>
	<PlaySound>1</PlaySound>
	<ToTaskTray>1</ToTaskTray>
	<MostTop>0</MostTop>
	<GetDataFrom>0</GetDataFrom>
	<IsGetNewer>1</IsGetNewer>
	<Mode>0</Mode>
</Configs>";

                StreamWriter sw = new StreamWriter(configpath, false);
                sw.Write(textdata);
                sw.Close();
            }


            // The whole text is read and the file closed before deserializing from a StringReader.
            StreamReader sr = new StreamReader(this.configpath);
            String configtext = sr.ReadToEnd();
            sr.Close();
            //読み込んだ設定を保持する (無い項目は既定値のまま)
            this.data = (Data)new XmlSerializer(typeof(Data), new XmlRootAttribute("Configs")).Deserialize(new StringReader(configtext));
        }

        ~ConfigManager()
        {
            // The finalizer rewrites the file only if it still exists, using the same element
            // layout the constructor reads, with each field's current value.
            if (!File.Exists(this.configpath)) { return; }
            StreamWriter sw = new StreamWriter(this.configpath, false);
            String textdata = @"<?xml version=""1.0"" ?>
<Configs>
	<Inform>" + this.data.Inform + @"</Inform>
	<PlaySound>" + this.data.PlaySound + @"</PlaySound>
	<ToTaskTray>" + this.data.ToTaskTray + @"</ToTaskTray>
	<MostTop>" + this.data.MostTop + @"</MostTop>
	<GetDataFrom>" + this.data.GetDataFrom + @"</GetDataFrom>
	<IsGetNewer>" + this.data.IsGetNewer + @"</IsGetNewer>
	<Mode>" + this.data.Mode + @"</Mode>
</Configs>";

            sw.Write(textdata);
            sw.Close();
        }
    }
}
