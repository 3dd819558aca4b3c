using System;
using System.IO;
using System.Xml.Linq;

namespace Core
{
    /// <summary>
    /// The file log. Lines go to a dated file in the Log options' SaveToLogPath while SaveToLog is
    /// "true". Both Add methods return the text they logged, for the status bar, and never throw,
    /// because they are called from catch blocks.
    /// </summary>
    public static class Funs
    {
        public static string AddExceptionToLog(Exception ex)
        {
            WriteLine(ex.ToString());
            return ex.Message;
        }

        public static string AddStringToLog(string str)
        {
            WriteLine(str);
            return str;
        }

        /// <summary>
        /// The log folder, SaveToLogPath from Options.xml (or the Log folder beside it when the
        /// options cannot be read), without a trailing separator so it can be handed on as is.
        /// </summary>
        public static string GetLogPath()
        {
            try
            {
                return LoadOptions().Element("Log").Element("SaveToLogPath").Value.TrimEnd('\\');
            }
            catch (Exception)
            {
                return DataFolder() + "Log";
            }
        }

        private static string DataFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\";
        }

        private static XElement LoadOptions()
        {
            return XElement.Load(DataFolder() + "Options.xml");
        }

        private static void WriteLine(string str)
        {
            try
            {
                if (LoadOptions().Element("Log").Element("SaveToLog").Value != "true")
                    return;
                string path = GetLogPath() + "\\";
                Directory.CreateDirectory(path);
                File.AppendAllText(path + "Log_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt",
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + str + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
