/*
 * Tests Options.Open and Save against settings.config in a fresh temporary folder. Dispose deletes
 * that folder after each test. Write builds a file from a configSections entry, an unrelated
 * appSettings value that must survive, and an Options body. Entry builds the section registration
 * for a given type name. The tests check defaults written for a missing file, stored values read
 * over defaults, the save round trip, the storing choices, repair of a missing section or a stale
 * type name, and that opening a current file writes nothing.
 */
using System;
using System.IO;
using ConfigManager;
using Xunit;

namespace Tests
{
    public class OptionsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own GUID-named folder
        /// and no files are shared.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string file;

        public OptionsTests()
        {
            Directory.CreateDirectory(folder);
            file = Path.Combine(folder, "settings.config");
        }

        public void Dispose()
        {
            // The recursive delete removes settings.config together with the folder.
            Directory.Delete(folder, true);
        }

        private static string Entry(string type)
        {
            // Tests search the saved file for this exact text, so attribute order and spacing must
            // match what Open writes.
            return "<section name=\"Options\" type=\"" + type + "\" requirePermission=\"false\" />";
        }

        private void Write(string configSections, string options)
        {
            // Tests look for value="kept" from the appSettings entry to show that Open keeps
            // sections other than Options.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <configSections>\n    " +
                configSections + "\n  </configSections>\n  <appSettings><add key=\"Other\" value=\"kept\" /></appSettings>\n  " +
                options + "\n</configuration>");
        }

        [Fact]
        public void OpenCreatesMissingFileWithEveryDefault()
        {
            // No file exists yet, so Open must create it; the asserts check both the returned
            // defaults and the attribute text written to disk.
            Options options = Options.Open(file);

            Assert.Equal("F10", options.HotkeysConfig.GenerateDocument);
            Assert.Equal(640, options.ImageSizeConfig.MaximumWidth);
            Assert.True(options.GeneralConfig.ShowInfoForCapture);
            string text = File.ReadAllText(file);
            Assert.Contains("GenerateDocument=\"F10\"", text);
            Assert.Contains("Port=\"5000\"", text);
            Assert.Contains(Entry(typeof(Options).AssemblyQualifiedName), text);
        }

        [Fact]
        public void OpenReadsStoredValues()
        {
            Write(Entry(typeof(Options).AssemblyQualifiedName),
                "<Options><Hotkeys GenerateDocument=\"F2\" /><DocType DefaultUseXhtml=\"True\" /></Options>");

            Options options = Options.Open(file);

            Assert.Equal("F2", options.HotkeysConfig.GenerateDocument);
            Assert.True(options.DocTypeConfig.DefaultUseXhtml);
            // The stored Hotkeys element has no DragDropCapturedItems, so its default F11 fills in
            // beside the stored F2.
            Assert.Equal("F11", options.HotkeysConfig.DragDropCapturedItems);
        }

        [Fact]
        public void SaveWritesChangedValuesThatTheNextOpenReads()
        {
            Options options = Options.Open(file);
            options.HotkeysConfig.GenerateDocument = "F5";
            options.ImageSizeConfig.MaximumWidth = 800;
            options.StoringConfig.AutomaticNameEnabled = true;

            options.Save(file);

            Assert.Contains("MaximumWidth=\"800\"", File.ReadAllText(file));
            Options reopened = Options.Open(file);
            Assert.Equal("F5", reopened.HotkeysConfig.GenerateDocument);
            Assert.Equal(800, reopened.ImageSizeConfig.MaximumWidth);
            Assert.True(reopened.StoringConfig.AutomaticNameEnabled);
        }

        [Fact]
        public void StoringDefaultsAreAmongTheChoices()
        {
            Assert.Equal(5, Options.ImageFormats.Length);
            Assert.Equal(Options.DefaultFileName_TopObjectName, Options.DefaultFileNames[0]);
            Storing storing = Options.Open(file).StoringConfig;
            Assert.Contains(storing.ImageFormat, Options.ImageFormats);
            Assert.Contains(storing.DefaultFileName, Options.DefaultFileNames);
        }

        [Fact]
        public void OpenAddsMissingOptionsSectionAndKeepsTheRest()
        {
            // Empty strings give an empty configSections and no Options element at all.
            Write("", "");

            Options options = Options.Open(file);

            Assert.Equal("strict", options.DocTypeConfig.DefaultDocType);
            string text = File.ReadAllText(file);
            Assert.Contains("value=\"kept\"", text);
            Assert.Contains("DefaultDocType=\"strict\"", text);
        }

        [Fact]
        public void OpenRewritesStaleTypeEntryAndKeepsValues()
        {
            // This type name differs from typeof(Options).AssemblyQualifiedName; Open must replace
            // it with the current one and still read Resize as 50.
            Write(Entry("ConfigManager.Options, ConfigManager, Version=0.9.0.0, Culture=neutral, PublicKeyToken=null"),
                "<Options><ImageSize Resize=\"50\" /></Options>");

            Options options = Options.Open(file);

            Assert.Equal(50, options.ImageSizeConfig.Resize);
            Assert.Contains(Entry(typeof(Options).AssemblyQualifiedName), File.ReadAllText(file));
        }

        [Fact]
        public void OpenLeavesFileOfThisBuildUntouched()
        {
            Options.Open(file);
            byte[] written = File.ReadAllBytes(file);
            // Backdating the write time separates a rewrite of identical bytes from no write at
            // all.
            File.SetLastWriteTimeUtc(file, new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc));

            Options.Open(file);

            Assert.Equal(written, File.ReadAllBytes(file));
            Assert.Equal(new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc), File.GetLastWriteTimeUtc(file));
        }
    }
}
