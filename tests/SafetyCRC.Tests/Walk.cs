using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SafetyCRC.Tests
{
    /// <summary>
    /// Finds controls the way a user sees them: by walking Controls.
    /// </summary>
    internal static class Walk
    {
        /// <summary>
        /// The test's output folder, which holds the program and its Data folder.
        /// </summary>
        public static readonly string Folder = Path.GetDirectoryName(typeof(Walk).Assembly.Location);

        public static string DataFile(string name)
        {
            return Path.Combine(Folder, "Data", name);
        }

        public static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static T Named<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The text box or checkbox that edits the object of that name.
        /// </summary>
        public static T Edit<T>(Control root, string objectName) where T : Control
        {
            return All(root).OfType<T>().Single(c => c.Tag is CRCObject && ((CRCObject)c.Tag).name == objectName);
        }

        public static CRCXMLPanel Panel(CRC crc)
        {
            var panel = new CRCXMLPanel(crc);
            panel.CreatePanel();
            return panel;
        }

        public static CRCXMLPanel DefaultPanel()
        {
            return Panel(new CRCXMLFile().Deserialize(DataFile("Default.xml")).crc[0]);
        }
    }
}
