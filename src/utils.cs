using System;
using System.IO;
using System.Windows.Forms;

namespace WritingApp
{
    class utils
    {
        public bool isAppRegistered()
        {
            //this function checks if the app is registered. It looks for a file containing a serial number
            //if a file exists, the program is deemed registered
            string directorypath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\writing app\serial.dat";
            // Only the file's presence counts; its contents are never read.
            if (File.Exists(directorypath))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool isfirstuse()
        {
            //this function checks if it is the applications first use by looking for the file
            //containing the date/time the program was first used
            string directorypath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\writing app\firstuse.dat";
            if (File.Exists(directorypath))
            {
                return false ;
            }
            else
            {
                return true;
            }
        }

        public void createUsageFile() {
            string directorypath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\writing app\firstuse.dat";
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\writing app\";

            // Creates the folder first, since AppendAllText will not. An existing folder is left
            // as is.
            DirectoryInfo di = Directory.CreateDirectory(dir);
            string Date = System.DateTime.Now.ToString(); 
            File.AppendAllText(directorypath, Date.ToString());
        }

        public int getDaysUsage()
        {
            //this function returns the number of days since the application was first used
            string directorypath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\writing app\firstuse.dat";
            // firstuse.dat must already exist, otherwise this throws.
            StreamReader oReader = new StreamReader(directorypath);
            string rl =oReader.ReadLine();
            oReader.Close();
            // The date is parsed with the current culture, the same one that wrote it.
            DateTime parsedDate = Convert.ToDateTime(rl);
            DateTime now = DateTime.Now;
            // TotalDays is rounded to the nearest whole number, ties to even, so 2.5 days gives 2
            // and 3.6 gives 4. Over 32767 days throws OverflowException.
            int diff = Convert.ToInt16((now - parsedDate).TotalDays);
            return diff;
        }


    }
}
