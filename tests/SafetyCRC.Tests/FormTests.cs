/*
 * Drives the main window and the About dialog through their real controls. Startup must fill one
 * tab from a default definition, and ReadXML must replace the tabs with those of another file.
 * Deserialize must return null for files it cannot read, About must show the entry assembly's name
 * and version, and the Datei menu's Beenden entry must dispose the window.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SafetyCRC.Tests
{
    public class FormTests
    {
        private static FormCAN Start()
        {
            // Every form is built with the output folder as the current directory, so each test
            // starts from the same working folder.
            Environment.CurrentDirectory = Walk.Folder;
            return new FormCAN();
        }

        private static string[] Tabs(Form form)
        {
            // Single throws unless the form has exactly one top-level TabControl, so an extra or
            // missing one fails the test.
            return form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        [Fact]
        public void StartLoadsTheDefaultDefinition()
        {
            using (var form = Start())
            {
                Assert.Equal("Safety CRC Berechnung", form.Text);
                Assert.Equal(new[] { "SRDO 1" }, Tabs(form));
                Assert.NotNull(form.Icon);
            }
        }

        [Fact]
        public void ReadXMLReplacesTheTabsAndABadFileDoesNotLoad()
        {
            using (var form = Start())
            {
                form.ReadXML(Walk.DataFile("Two.xml"));
                Assert.Equal(new[] { "A", "B" }, Tabs(form));
            }

            Assert.Null(new CRCXMLFile().Deserialize(Walk.DataFile("Missing.xml")));
            Assert.Null(new CRCXMLFile().Deserialize(Walk.DataFile("Missing/Default.xml")));
            Assert.Null(new CRCXMLFile().Deserialize(Walk.DataFile("../SafetyCRC.exe.config")));
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            using (var about = new About())
            {
                // The expected version is read at run time rather than fixed, and only Major,
                // Minor and Build are compared.
                var version = Assembly.GetEntryAssembly().GetName().Version;
                Assert.Equal("SafetyCRC", Walk.Named<Label>(about, "labName").Text);
                Assert.Equal(string.Format("Version {0}.{1}.{2}", version.Major, version.Minor, version.Build), Walk.Named<Label>(about, "labVersion").Text);
                Assert.NotNull(about.Icon);
            }
        }

        [Fact]
        public void BeendenClosesTheWindow()
        {
            // No using block here, because the menu click is expected to dispose the form itself.
            var form = Start();
            form.Show();
            var datei = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Datei");
            datei.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Beenden").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
