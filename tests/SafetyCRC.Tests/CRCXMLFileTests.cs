/*
 * Checks that CRCXMLFile loads a definition file from the test Data folder and then reports its
 * CRC names, each CRC's object names, and name/description pairs per object.
 */
using System.Linq;
using Xunit;

namespace SafetyCRC.Tests
{
    public class CRCXMLFileTests
    {
        [Fact]
        public void LoadXMLAnswersTheQueriesFromTheFile()
        {
            var file = new CRCXMLFile();
            Assert.True(file.LoadXML(Walk.DataFile("Two.xml")));
            Assert.Equal(new[] { "A", "B" }, file.GetCRCList());
            Assert.Equal(new[] { "a1", "a2" }, file.GetObjectList("A"));
            Assert.Equal(new[] { "b1 drittes" }, file.GetObjects("B").Select(o => o.name + " " + o.description));
        }

        [Fact]
        public void AFileThatDoesNotLoadLeavesTheQueriesEmpty()
        {
            // The four cases are a missing file, a missing folder, a null name and a file that is
            // not XML; each must make LoadXML return false with every query empty.
            foreach (var name in new[] { Walk.DataFile("Missing.xml"), Walk.DataFile("Missing/Default.xml"), null, Walk.DataFile("../SafetyCRC.pdb") })
            {
                var file = new CRCXMLFile();
                Assert.False(file.LoadXML(name));
                Assert.Empty(file.GetCRCList());
                Assert.Empty(file.GetObjects("A"));
            }
        }
    }
}
