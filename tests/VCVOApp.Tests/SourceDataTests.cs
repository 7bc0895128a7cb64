using System;
using System.Collections.Generic;
using System.Linq;
using PSELib;
using VALMEMEX.VCVOApp;
using Xunit;

namespace VCVOApp.Tests
{
    public class SourceDataTests
    {
        private static string Base64(string text)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// The engine's encoded form of the records, as ReadData stores it for a GEO file.
        /// </summary>
        private static string EncodedTree()
        {
            Assert.True(TestFiles.Read(TestFiles.Write("GEO", TestFiles.Tree)));
            TestFiles.Blocks();
            return Program.g_oSourceData.CO.Single().DataCAD;
        }

        [Fact]
        public void Vcvox_DecodesThePayload_AndBuildsTheRecordTree()
        {
            string payload = EncodedTree();
            Assert.StartsWith("RWCw/", payload);

            Assert.True(TestFiles.Read(TestFiles.Write("VCVOX", TestFiles.Header + ";1;C:\\fam\\valve.rfa", payload)));
            Assert.Equal("DE", Program.g_oSourceData.LanguageVALMEMEX);
            CCadBlock block = TestFiles.Blocks().Single();

            Assert.Equal(2, block.Idx_010);
            Assert.Equal("Test MFR", block.MfrName);
            Assert.Equal(new DateTime(2020, 2, 2), block.DateRevision);
            Assert.Equal(new DateTime(2003, 2, 1), block.DateGuide);
            Assert.Equal(2887, block.Ref960);
            Assert.Equal(TestFiles.Rec010, block.WriteASCII());

            Assert.Equal(new[] { 1, 2 }, block.IDXs970.Select(r => r.Idx_970));
            Assert.Equal(new[] { 2, 5 }, block.IDXs970.Select(r => r.Line));
            CVD970 first = block.IDXs970[0], second = block.IDXs970[1];
            Assert.Equal(TestFiles.Rec97001, first.IDXs970_01.Single().WriteASCII());
            Assert.Equal(TestFiles.Rec97002, first.IDXs970_02.Single().WriteASCII());
            Assert.Equal(TestFiles.Rec97004, second.IDXs970_04.Single().WriteASCII());
            CVD97011 rec11 = second.IDXs970_11.Single();
            Assert.Equal(new[] { 2, 2, 7 }, new[] { rec11.Idx_010, rec11.Idx_970, rec11.Line });
            Assert.Equal(new[] { 2, 1, 3 }, new[] { first.IDXs970_01[0].Idx_010, first.IDXs970_01[0].Idx_970, first.IDXs970_01[0].Line });
        }

        [Fact]
        public void Vdi_ParsesThePlainText_AndStoresTheEncodedFormThatDecodesBack()
        {
            Assert.True(TestFiles.Read(TestFiles.Write("VDI", TestFiles.Tree)));
            List<CCadBlock> blocks = TestFiles.Blocks();
            Assert.Equal(new[] { 1, 2 }, blocks.Select(b => b.IDXs970.Single().Idx_970));
            Assert.Equal(TestFiles.Rec97002, blocks[0].IDXs970[0].IDXs970_02.Single().WriteASCII());
            Assert.Equal(TestFiles.Rec97011, blocks[1].IDXs970[0].IDXs970_11.Single().WriteASCII());

            CCadObject second = Program.g_oSourceData.CO[1];
            Assert.StartsWith("RWCw/", second.DataCAD);
            string decoded = null;
            Engine engine = new Engine();
            engine.add_ValueEx((string value, ref int high, ref int low) => decoded = value);
            engine.Code = second.DataCAD;
            engine.Command(0x7DC85F20);
            Assert.Equal(second.DataCADgeo, decoded);
        }

        [Fact]
        public void Vcvox_APayloadTheEngineCannotDecode_GivesNoRecords()
        {
            Assert.True(TestFiles.Read(TestFiles.Write("VCVOX", TestFiles.Header + ";0;x", "RWCw/%%% not the engine's %%%")));
            CCadBlock block = TestFiles.Blocks().Single();
            Assert.Empty(block.IDXs970);
            Assert.Equal(0, block.Idx_010);
        }

        [Fact]
        public void Vcvox_ReadsEachHeaderAndPayloadLine_IntoTheLastObject()
        {
            string stat = Base64("http://127.0.0.1/request\\n\\rhttp://127.0.0.1/stat\\n\\r127.0.0.1");
            Assert.True(TestFiles.Read(TestFiles.Write("VCVOX",
                TestFiles.Header + ";0;C:\\fam\\first.rfa", "RWCw/AAAA", "MXRWCW/mep", "RXRWCW/revit", "EXRWCW/ext",
                "CTRWCW/" + Base64("Valve title"), "CMRWCW/" + Base64(TestFiles.Rec970A), "CCRWCW/" + Base64(TestFiles.Rec97001),
                "BARWCW/" + Base64("block texts"), "STRWCW/" + stat, "no payload line",
                TestFiles.Header + ";3;C:\\fam\\second.rfa", "RWCw/BBBB")));

            CCadObject first = Program.g_oSourceData.CO[0], second = Program.g_oSourceData.CO[1];
            Assert.Equal(2, Program.g_oSourceData.CO.Count);
            Assert.Equal("EN", Program.g_oSourceData.LanguageVALMEMEX);
            Assert.Equal(new[] { "C:\\fam\\first.rfa", "RWCw/AAAA", "MXRWCW/mep", "RXRWCW/revit", "EXRWCW/ext" },
                new[] { first.PathMEPFamily, first.DataCAD, first.DataMEP, first.DataREVIT, first.DataEXT });
            Assert.Equal(new[] { "Valve title", TestFiles.Rec970A, TestFiles.Rec97001, "block texts" },
                new[] { first.TitleCAD, first.MainRecord, first.Connections, first.BlockTexts });
            Assert.Equal("http://127.0.0.1/stat", first.TargetURI.AbsoluteUri);
            Assert.Equal(new[] { "http://127.0.0.1/request", "127.0.0.1" }, new[] { first.UriRequest, first.IP });
            Assert.Equal(new[] { "C:\\fam\\second.rfa", "RWCw/BBBB" }, new[] { second.PathMEPFamily, second.DataCAD });
        }

        [Fact]
        public void Vcvox_HeaderBranches()
        {
            // A bad Base64 field leaves its text empty.
            Assert.True(TestFiles.Read(TestFiles.Write("VCVOX", TestFiles.Header + ";1;x", "RWCw/AAAA", "CTRWCW/%%%")));
            Assert.Equal(string.Empty, Program.g_oSourceData.CO.Single().TitleCAD);

            // A first line that is no header reads nothing.
            Assert.False(TestFiles.Read(TestFiles.Write("VCVOX", "RWCw/AAAA", TestFiles.Header + ";1;x")));
            Assert.Empty(Program.g_oSourceData.CO);

            // A MSG header only shows its text.
            bool res = true;
            List<string> boxes = TestFiles.ClosingMessageBoxes(() => res = TestFiles.Read(TestFiles.Write("VCVOX", TestFiles.Header + ";MSG;Catalogue withdrawn")));
            Assert.False(res);
            Assert.Empty(Program.g_oSourceData.CO);
            Assert.Equal(new[] { "INFO" }, boxes);
        }

        [Fact]
        public void AnExtensionTheSettingsDoNotAllow_IsRefused()
        {
            bool res = true;
            List<string> boxes = TestFiles.ClosingMessageBoxes(() => res = TestFiles.Read(TestFiles.Write("TXT", TestFiles.Rec010)));
            Assert.False(res);
            Assert.Equal(new[] { "INFO" }, boxes);
            Assert.Equal(string.Empty, Program.g_oSourceData.FileType);
        }

        [Theory]
        [InlineData(TestFiles.Rec010, TestFiles.Rec010)]
        [InlineData("010;2;200302;Test MFR;20200202;;;4026755000009;;;2887;20170101;DEU;DE;201110;", null)]
        public void Geo_TakesEachLineOnce_WithTheBuiltInHeaderWhereTheFirstLineIsNone(string header, string fileHeader)
        {
            string[] lines = fileHeader == null ? new[] { TestFiles.Rec970A, TestFiles.Rec97001 } : new[] { fileHeader, TestFiles.Rec970A, TestFiles.Rec97001 };
            Assert.True(TestFiles.Read(TestFiles.Write("GEO", lines)));

            CCadObject co = Program.g_oSourceData.CO.Single();
            Assert.Equal(new[] { header, TestFiles.Rec970A, TestFiles.Rec97001 }, co.DataCADgeo.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal("1. Valve DN15", co.TitleCAD);
            Assert.Equal(TestFiles.Rec97001, co.Connections);
        }

        [Fact]
        public void Vdi_SplitsProducts_AndRferPullsInTheReferencedProductsLines()
        {
            string rfer = "970.03;1;M3;RFER;0;0;0;1;0;0;0;1;0;0;0;0;1";
            Assert.True(TestFiles.Read(TestFiles.Write("VDI", TestFiles.Rec010, TestFiles.Rec970A, TestFiles.Rec97001, "999;ignored", TestFiles.Rec970B, rfer)));

            List<CCadObject> co = Program.g_oSourceData.CO;
            Assert.Equal(new[] { TestFiles.Rec970A, TestFiles.Rec970B }, co.Select(o => o.MainRecord));
            Assert.Equal(new[] { TestFiles.Rec010, TestFiles.Rec970A, TestFiles.Rec97001 }, co[0].DataCADgeo.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(new[] { TestFiles.Rec010, TestFiles.Rec970B, rfer, TestFiles.Rec970A, TestFiles.Rec97001 }, co[1].DataCADgeo.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal("13", TestFiles.Blocks()[1].IDXs970[0].IdxRef960);
        }
    }
}
