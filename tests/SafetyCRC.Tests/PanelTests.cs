/*
 * Tests CRCXMLPanel and CRCCalc. Walk.Panel builds a panel from either a hand-made CRC or the
 * first definition in Data/Default.xml. Tests then edit text boxes, tick checkboxes found through
 * their CRCObject Tag, and read the hex and decimal result labels. The expected values cover the
 * default SRDO signature, the error text for unparsable input, and how hidden, optional and
 * skipSubIndex objects feed the CRC. They also cover the mapping table layout, clipboard copying
 * and the CRC16 routine itself.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SafetyCRC.Tests
{
    public class PanelTests
    {
        private static void Click(CheckBox checkBox)
        {
            // The same path as a mouse click: the box toggles, then raises Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(checkBox, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Both labels show the same 16-bit value, so a result reads like "0xCD8A 52618", which is
        /// 0xCD8A written in hex and in decimal.
        /// </summary>
        private static string Result(Control panel)
        {
            return Walk.Named<Label>(panel, "labResultHex").Text + " " + Walk.Named<Label>(panel, "labResultDecimal").Text;
        }

        /// <summary>
        /// The three objects cover the flags. a is plain but skips its sub-index, h is hidden and
        /// keeps its sub-index, and o is optional and skips its sub-index. The polynomial 32773 is
        /// 0x8005 in decimal, so numbers are accepted in either notation.
        /// </summary>
        private static CRC SmallCRC()
        {
            return new CRC
            {
                startValue = "0xFFFF",
                polynom = "32773",
                @object = new CRCObject { name = "Ergebnis", description = "Signatur" },
                objectList = new CRCObjectList
                {
                    name = "Objekte",
                    description = "Liste",
                    crcObjects = new[]
                    {
                        new CRCObject { name = "a", subIndex = "1", length = "1", value = "0x12", skipSubIndex = true },
                        new CRCObject { name = "h", subIndex = "2", length = "2", value = "0x3456", hidden = true },
                        new CRCObject { name = "o", subIndex = "3", length = "1", value = "0x78", skipSubIndex = true, optional = true },
                    },
                },
            };
        }

        [Fact]
        public void CreatePanelShowsARowPerVisibleObjectAndHidesAMissingMapping()
        {
            using (var form = new Form())
            {
                // The panel goes on a shown form because Visible only reports true once every
                // parent is shown.
                var panel = Walk.Panel(SmallCRC());
                form.Controls.Add(panel);
                form.Show();

                Assert.Equal("Objekte", Walk.Named<GroupBox>(panel, "gbObjects").Text);
                Assert.Equal("Ergebnis", Walk.Named<GroupBox>(panel, "gbResult").Text);
                var rows = Walk.Named<TableLayoutPanel>(panel, "tlpObjects");
                // Empty label texts are dropped so that only name labels count; the hidden object
                // h gets none.
                Assert.Equal(new[] { "a", "o" }, rows.Controls.OfType<Label>().Select(l => l.Text).Where(t => t != "").ToArray());
                Assert.Equal(2, rows.Controls.OfType<TextBox>().Count());
                // Only the optional object gets a checkbox, and it carries the CRCObject in its
                // Tag.
                Assert.Equal("o", ((CRCObject)rows.Controls.OfType<CheckBox>().Single().Tag).name);
                Assert.True(Walk.Named<GroupBox>(panel, "gbObjects").Visible);
                // With no mapping list set, the mapping group stays hidden.
                Assert.False(Walk.Named<GroupBox>(panel, "gbObjectMapping").Visible);
                // The rows stay in sight above the result group.
                var lastRow = Walk.Edit<TextBox>(panel, "o");
                // Screen coordinates are compared: the bottom edge of the last row must lie above
                // the top edge of the result group.
                Assert.True(lastRow.PointToScreen(new Point(0, lastRow.Height)).Y < Walk.Named<GroupBox>(panel, "gbResult").PointToScreen(Point.Empty).Y);
            }
        }

        [Fact]
        public void AnEvenMappingGivesEachEntryItsOwnCell()
        {
            // Each entry is "name column,row". The first half of the mapping fills column 2 from
            // row 0 and the second half fills column 5 from row 1. For example, with four entries
            // m0 and m1 sit at 2,0 and 2,1, and m2 and m3 at 5,1 and 5,2.
            var expected = new[] { new[] { "m0 2,0", "m1 5,1" }, new[] { "m0 2,0", "m1 2,1", "m2 5,1", "m3 5,2" } };
            foreach (var cells in expected)
            {
                var crc = SmallCRC();
                crc.objectList.mapping = new CRCObjectList
                {
                    name = "Mapping",
                    crcObjects = Enumerable.Range(0, cells.Length).Select(i => new CRCObject { name = "m" + i, subIndex = "0", length = "1", value = "1" }).ToArray(),
                };
                var table = Walk.Named<TableLayoutPanel>(Walk.Panel(crc), "tlpMappings");
                Assert.Equal(cells, table.Controls.OfType<TextBox>().Select(t => ((CRCObject)t.Tag).name + " " + table.GetCellPosition(t).Column + "," + table.GetCellPosition(t).Row).ToArray());
            }
        }

        [Fact]
        public void EditingTheSRDOTabGivesItsSignature()
        {
            var panel = Walk.DefaultPanel();
            // The untouched default definition gives 0xCD8A.
            Assert.Equal("0xCD8A 52618", Result(panel));

            Walk.Edit<TextBox>(panel, "Anzahl gemappter Objekte").Text = "2";
            Walk.Edit<TextBox>(panel, "Objekt 1").Text = "0x62000108";
            Walk.Edit<TextBox>(panel, "Objekt 2").Text = "0x62010108";
            Click(Walk.Edit<CheckBox>(panel, "Objekt 1"));
            Click(Walk.Edit<CheckBox>(panel, "Objekt 2"));
            Assert.Equal("0xB218 45592", Result(panel));

            // Unticking one object changes the result. Unticking the other and setting the count
            // back to 0 restores the default, so the signature is recomputed from the current
            // inputs and nothing accumulates.
            Click(Walk.Edit<CheckBox>(panel, "Objekt 2"));
            Assert.NotEqual("0xB218 45592", Result(panel));
            Click(Walk.Edit<CheckBox>(panel, "Objekt 1"));
            Walk.Edit<TextBox>(panel, "Anzahl gemappter Objekte").Text = "0";
            Assert.Equal("0xCD8A 52618", Result(panel));
        }

        [Fact]
        public void AnUnreadableNumberShowsAnErrorUntilItIsReadable()
        {
            var panel = Walk.DefaultPanel();
            var box = Walk.Edit<TextBox>(panel, "COB-ID 1");
            // The inputs are empty text, a bare hex prefix, non-digits and a value too large for
            // 64 bits; each must show the error text in both labels.
            foreach (var text in new[] { "", "0x", "abc", "99999999999999999999" })
            {
                box.Text = text;
                Assert.Equal("Fehler Fehler", Result(panel));
            }

            // The error clears as soon as the text parses again, and 257 brings back the default
            // signature.
            box.Text = "257";
            Assert.Equal("0xCD8A 52618", Result(panel));
        }

        [Fact]
        public void HiddenObjectsCountUntickedOptionalOnesDoNotAndSubIndexIsFedUnlessSkipped()
        {
            // Bytes 0x12 | 0x02 0x56 0x34 (hidden, with its sub-index), start 0xFFFF, polynomial 0x8005.
            var panel = Walk.Panel(SmallCRC());
            // The optional object o adds nothing here because its checkbox starts unticked.
            Assert.Equal("0x9CB4 40116", Result(panel));
        }

        [Fact]
        public void TheCopyButtonsPutTheShownResultOnTheClipboard()
        {
            var panel = Walk.DefaultPanel();
            // Each button copies exactly the text of its own result label: the hex form with its
            // prefix, or the bare decimal.
            Walk.Named<Button>(panel, "btnResultCopyHex").PerformClick();
            Assert.Equal("0xCD8A", Clipboard.GetText());
            Walk.Named<Button>(panel, "btnResultCopyDecimal").PerformClick();
            Assert.Equal("52618", Clipboard.GetText());
        }

        [Fact]
        public void CRCCalcGivesTheCheckValueAndFeedsLowBytesFirst()
        {
            var check = new CRCCalc();
            foreach (var b in Encoding.ASCII.GetBytes("123456789"))
            {
                check.AddCRC16(b);
            }

            // 0x31C3 is what the parameterless CRCCalc gives for the nine ASCII digits.
            Assert.Equal(0x31C3, check.GetCRC16());

            var bytes = new CRCCalc(0x1D0F);
            bytes.AddCRC16((byte)0x01);
            bytes.AddCRC16((byte)0x02);
            var value = new CRCCalc(0x1D0F);
            // The value overload feeds only the given number of low-order bytes, lowest first.
            // Here 0xFF0201 with length 2 feeds 0x01 then 0x02 and ignores 0xFF, matching the two
            // single-byte calls above.
            value.AddCRC16(0xFF0201UL, 2U);
            Assert.Equal(bytes.GetCRC16(), value.GetCRC16());
        }
    }
}
