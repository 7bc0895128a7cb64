using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VALMEMEX.VCVOApp;
using Xunit;

namespace VCVOApp.Tests
{
    public class AppTests
    {
        [Fact]
        public void Main_PrintsEachProductsRecords_AndEndsWithZero()
        {
            string path = TestFiles.Write("VDI", TestFiles.Rec010, TestFiles.Rec970A, TestFiles.Rec97001, TestFiles.Rec970B, TestFiles.Rec97011);
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            int code;
            try
            {
                code = Program.Main(new[] { path });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(0, code);
            Assert.Equal(new[] { TestFiles.Rec010, TestFiles.Rec970A, TestFiles.Rec97001, TestFiles.Rec010, TestFiles.Rec970B, TestFiles.Rec97011 },
                output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void Main_RefusesAFileThatIsNoCatalogue()
        {
            string path = TestFiles.Write("VCVOX", "no header");
            int code = 0;
            TestFiles.ClosingMessageBoxes(() => code = Program.Main(new[] { path }));
            Assert.NotEqual(0, code);
        }

        [Theory]
        [InlineData("DE", "Bitte warten...")]
        [InlineData("EN", "Please wait...")]
        public void SplashScreen_ShowsTheWaitTextInTheCataloguesLanguage_AndCloses(string language, string waitText)
        {
            Program.g_oSourceData = new CSourceData { LanguageVALMEMEX = language };
            var splash = new SplashScreen();
            splash.ShowSplashScreen();
            while (!splash.Ready())
            {
                Thread.Sleep(20);
            }
            // The form its thread shows; under Mono, OpenForms can still list a splash that an
            // earlier test closed before it was shown.
            var shown = (Form)typeof(SplashScreen).GetField("_splashInstance", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(splash);
            string text = (string)shown.Invoke(new Func<string>(() => shown.Controls["lblWait"].Text));

            splash.CloseSplash();

            Assert.Equal(waitText, text);
            Assert.True(shown.IsDisposed);
        }
    }
}
