using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VALMEMEX.VCVOApp.Properties;

namespace VALMEMEX.VCVOApp
{
    public static class Program
    {
        /// <summary>
        /// The settings file shipped beside the program.
        /// </summary>
        public static IniFile g_oINI;

        /// <summary>
        /// The catalogue file read at the start.
        /// </summary>
        public static CSourceData g_oSourceData;

        /// <summary>
        /// Reads the catalogue file named by args[0], or chosen in a dialog, builds each product's
        /// record tree while the splash screen shows, and writes the records to standard output.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            g_oINI = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VCVOApp.ini"));
            g_oSourceData = new CSourceData();

            // Only the first argument is used.
            string sFile = args.Length > 0 ? args[0] : null;
            if (sFile == null)
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Title = Resources.DlgOpen_Title, Filter = Resources.DlgOpen_Filter })
                {
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        // A cancelled dialog exits with 0, as a full run does. Only a failed read
                        // gives 1.
                        return 0;
                    }
                    sFile = dlg.FileName;
                }
            }

            if (!g_oSourceData.ReadFile(sFile))
            {
                return 1;
            }

            // This instance only starts and closes the splash. The form shown is a second instance
            // built on the splash thread. Both take their language from g_oSourceData, so this
            // comes after ReadFile.
            SplashScreen oSplash = new SplashScreen();
            oSplash.ShowSplashScreen();

            foreach (CCadObject oCO in g_oSourceData.CO)
            {
                CCadBlock oBlock = new CCadBlock { IDXs970 = new List<CVD970>() };
                oBlock.ReadData(oCO);
                Console.WriteLine(oBlock.WriteASCII());
                foreach (CVD970 o970 in oBlock.IDXs970)
                {
                    Console.WriteLine(o970.WriteASCII());
                    // Each 970 record is followed by all its 01 records, then its 02 records and
                    // so on through 06, then 11 through 14. The lists are not interleaved.
                    IEnumerable<string> records = o970.IDXs970_01.Select(r => r.WriteASCII())
                        .Concat(o970.IDXs970_02.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_03.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_04.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_05.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_06.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_11.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_12.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_13.Select(r => r.WriteASCII()))
                        .Concat(o970.IDXs970_14.Select(r => r.WriteASCII()));
                    foreach (string sRecord in records)
                    {
                        Console.WriteLine(sRecord);
                    }
                }
            }

            // CloseSplash needs the splash form's window handle, so this waits for it even when
            // the output above finished first.
            while (!oSplash.Ready())
            {
                Thread.Sleep(50);
            }
            oSplash.CloseSplash();
            return 0;
        }
    }
}
