/*
 * A user control that turns a CRC description into editable rows and shows a 16-bit CRC over them
 * in hex and decimal. The description has an object list, an optional mapping list and a result
 * object. The constructor only stores the description, so CreatePanel must be called afterwards to
 * build the rows. Each text box and check box carries its CRCObject in Tag. Every edit runs
 * EvaluatePanel, which writes the value back into that object and recomputes the whole CRC with
 * CRCCalc. The two copy buttons carry their result label in Tag, so one handler serves both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SafetyCRC
{
    public partial class CRCXMLPanel : UserControl
    {
        private TableLayoutPanel tlpMappings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox textBox2;
        private Label label5;
        private CheckBox checkBox3;
        private TextBox textBox5;
        /// <summary>
        /// Shared with the caller: edits in the panel change the objects of this description in
        /// place.
        /// </summary>
        private CRC crc;
        private GroupBox gbObjects;
        private GroupBox gbObjectMapping;
        private GroupBox gbResult;
        private GroupBox gbResultCopy;
        private Button btnResultCopyDecimal;
        private Button btnResultCopyHex;
        private GroupBox gbResultDecimal;
        private Label labResultDecimal;
        private GroupBox gbResultHex;
        private Label labResultHex;
        private TableLayoutPanel tlpObjects;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Owns every tooltip that CreatePanel creates, so they are disposed with the panel.
        /// </summary>
        private System.ComponentModel.Container components = new System.ComponentModel.Container();

        public CRCXMLPanel(CRC crc)
        {
            try
            {
                InitializeComponent();
                this.AutoSize = true;
                this.Dock = System.Windows.Forms.DockStyle.Fill;

                // CopyValueToClipboard reads the label from the clicked button's Tag; these two
                // links are the only ones it relies on.
                btnResultCopyHex.Tag = labResultHex;
                btnResultCopyDecimal.Tag = labResultDecimal;

                this.crc = crc;
            }
            catch
            {
                // Frees whatever InitializeComponent had already created, because the caller never
                // receives this instance.
                this.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                    if(components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }


        public void CreatePanel()
        {
            // Keeps the width of a vertical scroll bar free on the right of the auto-scrolling
            // table.
            tlpObjects.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 0);
            // Drops the designer's placeholder row; rows are rebuilt from crc.objectList, so
            // calling this again replaces rather than appends. The removed controls are disposed.
            var removedObjects = new Control[tlpObjects.Controls.Count];
            tlpObjects.Controls.CopyTo(removedObjects, 0);
            tlpObjects.Controls.Clear();
            Array.ForEach(removedObjects, control => control.Dispose());
            // Rows start from zero here; each visible object then adds one row and one AutoSize
            // style.
            tlpObjects.RowCount = 0;
            tlpObjects.RowStyles.Clear();
            tlpObjects.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            gbObjects.Text = crc.objectList.name;

            ToolTip toolTipObjects1;
            toolTipObjects1 = new ToolTip(components);
            toolTipObjects1.SetToolTip(gbObjects, crc.objectList.description);

            foreach(var crcObject in crc.objectList.crcObjects)
            {
                // Hidden objects get no controls, yet EvaluatePanel still includes them in the CRC
                // through the description.
                if(crcObject.hidden == false)
                {
                    tlpObjects.RowCount+=1;
                    tlpObjects.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                    Label label1 = new Label();
                    label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    label1.AutoSize = true;
                    label1.Dock = System.Windows.Forms.DockStyle.Fill;

                    ToolTip toolTip1;
                    toolTip1 = new ToolTip(components);
                    toolTip1.SetToolTip(label1, crcObject.description);

                    label1.Text = crcObject.name;

                    tlpObjects.Controls.Add(label1, 0, tlpObjects.RowCount-1);
                    
                    // An optional object gets a check box in column 1; otherwise the label spans
                    // columns 0 and 1, so the text box is always in column 2.
                    if(crcObject.optional == true)
                    {
                        CheckBox checkBox1 = new CheckBox();
                        checkBox1.AutoSize = true;
                        checkBox1.Anchor = AnchorStyles.Right;
                        checkBox1.Tag = crcObject;
                        // Click is handled rather than CheckedChanged, so setting Checked on the
                        // next line does not start a calculation.
                        checkBox1.Click += new EventHandler(EvaluatePanel);
                        checkBox1.Checked = crcObject.selected;
                        tlpObjects.Controls.Add(checkBox1, 1, tlpObjects.RowCount - 1);
                    }
                    else
                    {
                        tlpObjects.SetColumnSpan(label1, 2);
                    }

                    TextBox textBox1 = new TextBox();
                    // 20 characters hold the largest ulong in decimal (20 digits) or with the 0x
                    // prefix (18 characters).
                    textBox1.MaxLength = 20;
                    textBox1.Width = 120;
                    textBox1.Anchor = AnchorStyles.Right;
                    textBox1.Tag = crcObject;
                    textBox1.TextChanged += new EventHandler(EvaluatePanel);
                    // The handler is attached first, so a non-empty value raises TextChanged here
                    // and fills in the result while the panel is being built.
                    textBox1.Text = crcObject.value;
                    tlpObjects.Controls.Add(textBox1, 2, tlpObjects.RowCount - 1);
                }
            }

            // A closing row holds an empty label across all three columns.
            tlpObjects.RowCount += 1;
            tlpObjects.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Label labelSpacer = new Label();
            labelSpacer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelSpacer.AutoSize = true;
            labelSpacer.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpObjects.Controls.Add(labelSpacer, 0, tlpObjects.RowCount - 1);
            tlpObjects.SetColumnSpan(labelSpacer, 3);

            // Without a mapping the group is hidden, and EvaluatePanel adds only the object list.
            if(crc.objectList.mapping == null)
            {
                gbObjectMapping.Visible = false;
            }
            else
            {
                tlpMappings.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 0);
                var removedMappings = new Control[tlpMappings.Controls.Count];
                tlpMappings.Controls.CopyTo(removedMappings, 0);
                tlpMappings.Controls.Clear();
                Array.ForEach(removedMappings, control => control.Dispose());
                // Starting at 1 leaves room for the right column, whose rows are shifted down by
                // one. With 7 entries the left half adds 4 rows, giving 5 (rows 0-4), and the
                // right entries use rows 1-3.
                tlpMappings.RowCount = 1;
                tlpMappings.RowStyles.Clear();
                tlpMappings.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                gbObjectMapping.Text = crc.objectList.mapping.name;

                ToolTip toolTipMappings;
                toolTipMappings = new ToolTip(components);
                toolTipMappings.SetToolTip(gbObjectMapping, crc.objectList.mapping.description);

                int row;
                int colOffset;
                // Counts hidden entries too, so the split point depends on the full array length,
                // not on the visible entries.
                var items = crc.objectList.mapping.crcObjects.Length;

                for(int i = 0; i < crc.objectList.mapping.crcObjects.Length; ++i)
                {
                    var crcObject = crc.objectList.mapping.crcObjects[i];

                    if(crcObject.hidden == false)
                    {
                        // Entries are split into two side-by-side columns by their index in the
                        // full array, hidden ones included. With 7 entries, indices 0-3 go left to
                        // rows 0-3, and indices 4, 5, 6 go right to rows 1, 2, 3; with 8, indices
                        // 4-7 go right to rows 1-4.
                        if(i < (items + 1) / 2)
                        {
                            colOffset = 0;
                            row = i;

                            // Only left-half entries add rows; right-half entries reuse them and the
                            // row that RowCount starts with.
                            tlpMappings.RowCount+=1;
                            tlpMappings.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                        }
                        else
                        {
                            // The right half uses columns 3-5. With 7 entries the split is 4, so i
                            // = 6 gives row 6 - 4 + 1 = 3.
                            colOffset = 3;
                            row = i - (items + 1) / 2 + 1;
                        }

                        Label label2 = new Label();
                        label2.AutoSize = true;
                        label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        label2.Dock = System.Windows.Forms.DockStyle.Fill;
                        ToolTip toolTip2;
                        toolTip2 = new ToolTip(components);
                        toolTip2.SetToolTip(label2, crcObject.description);
                        label2.Text = crcObject.name;

                        tlpMappings.Controls.Add(label2, colOffset, row);

                        if(crcObject.optional == true)
                        {
                            CheckBox checkBox2 = new CheckBox();
                            checkBox2.AutoSize = true;
                            checkBox2.Anchor = AnchorStyles.Right;
                            checkBox2.Tag = crcObject;
                            checkBox2.Click += new EventHandler(EvaluatePanel);
                            checkBox2.Checked = crcObject.selected;
                            tlpMappings.Controls.Add(checkBox2, colOffset+1, row);
                        }
                        else
                        {
                            tlpMappings.SetColumnSpan(label2, 2);
                        }

                        TextBox textBox2 = new TextBox();
                        // 10 characters fit 0x plus 8 hex digits, or the largest uint in decimal.
                        textBox2.MaxLength = 10;
                        textBox2.Width = 70;
                        textBox2.Anchor = AnchorStyles.Right;
                        textBox2.Tag = crcObject;
                        textBox2.TextChanged += new EventHandler(EvaluatePanel);
                        textBox2.Text = crcObject.value;
                        tlpMappings.Controls.Add(textBox2, colOffset+2, row);
                    }
                }

                tlpMappings.RowCount+=1;
                tlpMappings.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                var labelMappingSpacer = new Label();
                labelMappingSpacer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                labelMappingSpacer.AutoSize = true;
                labelMappingSpacer.Dock = System.Windows.Forms.DockStyle.Fill;
                tlpMappings.Controls.Add(labelMappingSpacer, 0, tlpMappings.RowCount - 1);
                // The closing row spans all six columns, across both halves.
                tlpMappings.SetColumnSpan(labelMappingSpacer, 6);
            }

            // The result group takes its title and tooltip from the description's result object.
            gbResult.Text = crc.@object.name;
            ToolTip toolTipResult;
            toolTipResult = new ToolTip(components);
            toolTipResult.SetToolTip(gbResult, crc.@object.description);
        }

        private void CopyValueToClipboard(object sender, System.EventArgs e)
        {
            // Copies whatever the label currently shows, including the error text.
            ClipboardHelper.PasteTextToClipboard(((Label)((Control)sender).Tag).Text);
        }

        /// <summary>
        /// Takes the edit into the object in the control's Tag, then computes the CRC afresh over
        /// the object list and the mapping, hidden objects included.
        /// </summary>
        private void EvaluatePanel(object sender, EventArgs e)
        {
            // Only controls built in CreatePanel carry a CRCObject in Tag; any other sender would
            // fail this cast.
            var crcObject = (CRCObject)((Control)sender).Tag;
            // The edit is stored before the calculation, so the CRC below already includes it.
            if(sender is CheckBox)
            {
                crcObject.selected = ((CheckBox)sender).Checked;
            }
            else
            {
                crcObject.value = ((Control)sender).Text;
            }

            try
            {
                // The start value and the polynomial are read with the same hex-or-decimal rules
                // as object values, then cast to 16 bits.
                var crcCalc = new CRCCalc((ushort)ParseNumber(crc.startValue), (ushort)ParseNumber(crc.polynom));
                // The object list comes first and the mapping second; this byte order determines
                // the resulting CRC.
                AddObjects(crcCalc, crc.objectList.crcObjects);
                if(crc.objectList.mapping != null)
                {
                    AddObjects(crcCalc, crc.objectList.mapping.crcObjects);
                }

                var result = crcCalc.GetCRC16();
                // X4 pads to four digits, so a result of 171 shows as 0x00AB and 171.
                labResultHex.Text = string.Format("0x{0:X4}", result);
                labResultDecimal.Text = result.ToString();
            }
            catch(Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                // Runs on every keystroke, so a number that cannot be read yet shows an error.
                labResultHex.Text = "Fehler";
                // Only parse and overflow errors are caught; any other exception, such as from a
                // null value, still propagates.
                labResultDecimal.Text = "Fehler";
            }
        }

        /// <summary>
        /// An optional object counts only while selected: its sub-index as one byte unless
        /// skipSubIndex, then the lowest length bytes of its value.
        /// </summary>
        private static void AddObjects(CRCCalc crcCalc, CRCObject[] crcObjects)
        {
            foreach(var crcObject in crcObjects)
            {
                // A required object always counts; an optional one counts only while its check box
                // is selected.
                if(crcObject.optional == false || crcObject.selected == true)
                {
                    if(crcObject.skipSubIndex == false)
                    {
                        // The sub-index is cast to a single byte before it is added.
                        crcCalc.AddCRC16((byte)ParseNumber(crcObject.subIndex));
                    }

                    // The value is parsed to a ulong and the length to a uint; they go to the
                    // overload that adds several bytes.
                    crcCalc.AddCRC16(ParseNumber(crcObject.value), (uint)ParseNumber(crcObject.length));
                }
            }
        }

        /// <summary>
        /// Hex with a 0x prefix, else decimal.
        /// </summary>
        private static ulong ParseNumber(string text)
        {
            // Only a lowercase "0x" is recognised, so "0X1F" falls through to decimal parsing and
            // raises FormatException. "0x" alone leaves an empty string, which also raises
            // FormatException, and "-1" raises OverflowException.
            if(text.StartsWith("0x"))
            {
                return ulong.Parse(text.Substring(2), NumberStyles.HexNumber);
            }

            // Parses with the current culture; a null text has already failed at StartsWith.
            return ulong.Parse(text);
        }

        /// <summary>
        /// The placeholder rows (label1 through textBox5) are removed and disposed by CreatePanel.
        /// The result labels keep their preset text until the first calculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbObjects = new System.Windows.Forms.GroupBox();
            this.tlpObjects = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gbObjectMapping = new System.Windows.Forms.GroupBox();
            this.tlpMappings = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.gbResult = new System.Windows.Forms.GroupBox();
            this.gbResultCopy = new System.Windows.Forms.GroupBox();
            this.btnResultCopyDecimal = new System.Windows.Forms.Button();
            this.btnResultCopyHex = new System.Windows.Forms.Button();
            this.gbResultDecimal = new System.Windows.Forms.GroupBox();
            this.labResultDecimal = new System.Windows.Forms.Label();
            this.gbResultHex = new System.Windows.Forms.GroupBox();
            this.labResultHex = new System.Windows.Forms.Label();
            this.gbObjects.SuspendLayout();
            this.tlpObjects.SuspendLayout();
            this.gbObjectMapping.SuspendLayout();
            this.tlpMappings.SuspendLayout();
            this.gbResult.SuspendLayout();
            this.gbResultCopy.SuspendLayout();
            this.gbResultDecimal.SuspendLayout();
            this.gbResultHex.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbObjects
            // 
            this.gbObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbObjects.AutoSize = true;
            this.gbObjects.Controls.Add(this.tlpObjects);
            this.gbObjects.Location = new System.Drawing.Point(3, 3);
            this.gbObjects.Name = "gbObjects";
            this.gbObjects.Size = new System.Drawing.Size(331, 449);
            this.gbObjects.TabIndex = 0;
            this.gbObjects.TabStop = false;
            this.gbObjects.Text = "groupBox1";
            // 
            // tlpObjects
            // 
            this.tlpObjects.AutoScroll = true;
            this.tlpObjects.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpObjects.ColumnCount = 3;
            this.tlpObjects.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpObjects.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpObjects.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpObjects.Controls.Add(this.label1, 0, 0);
            this.tlpObjects.Controls.Add(this.checkBox1, 1, 0);
            this.tlpObjects.Controls.Add(this.textBox1, 2, 0);
            this.tlpObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpObjects.Location = new System.Drawing.Point(3, 16);
            this.tlpObjects.Name = "tlpObjects";
            this.tlpObjects.RowCount = 1;
            this.tlpObjects.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpObjects.Size = new System.Drawing.Size(325, 430);
            this.tlpObjects.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(94, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(115, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(207, 20);
            this.textBox1.TabIndex = 2;
            // 
            // gbObjectMapping
            // 
            this.gbObjectMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbObjectMapping.AutoSize = true;
            this.gbObjectMapping.Controls.Add(this.tlpMappings);
            this.gbObjectMapping.Location = new System.Drawing.Point(340, 3);
            this.gbObjectMapping.Name = "gbObjectMapping";
            this.gbObjectMapping.Size = new System.Drawing.Size(578, 449);
            this.gbObjectMapping.TabIndex = 1;
            this.gbObjectMapping.TabStop = false;
            this.gbObjectMapping.Text = "groupBox2";
            // 
            // tlpMappings
            // 
            this.tlpMappings.AutoScroll = true;
            this.tlpMappings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpMappings.ColumnCount = 6;
            this.tlpMappings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMappings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMappings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMappings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMappings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMappings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMappings.Controls.Add(this.label2, 0, 0);
            this.tlpMappings.Controls.Add(this.checkBox2, 1, 0);
            this.tlpMappings.Controls.Add(this.textBox2, 2, 0);
            this.tlpMappings.Controls.Add(this.label5, 3, 0);
            this.tlpMappings.Controls.Add(this.checkBox3, 4, 0);
            this.tlpMappings.Controls.Add(this.textBox5, 5, 0);
            this.tlpMappings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMappings.Location = new System.Drawing.Point(3, 16);
            this.tlpMappings.Name = "tlpMappings";
            this.tlpMappings.RowCount = 1;
            this.tlpMappings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 430F));
            this.tlpMappings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 430F));
            this.tlpMappings.Size = new System.Drawing.Size(572, 430);
            this.tlpMappings.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(87, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Location = new System.Drawing.Point(108, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(214, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "label5";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(298, 3);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 9;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox5.Location = new System.Drawing.Point(319, 3);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(250, 20);
            this.textBox5.TabIndex = 10;
            // 
            // gbResult
            // 
            this.gbResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResult.Controls.Add(this.gbResultCopy);
            this.gbResult.Controls.Add(this.gbResultDecimal);
            this.gbResult.Controls.Add(this.gbResultHex);
            this.gbResult.Location = new System.Drawing.Point(3, 458);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(922, 100);
            this.gbResult.TabIndex = 2;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "groupBox3";
            // 
            // gbResultCopy
            // 
            this.gbResultCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResultCopy.Controls.Add(this.btnResultCopyDecimal);
            this.gbResultCopy.Controls.Add(this.btnResultCopyHex);
            this.gbResultCopy.Location = new System.Drawing.Point(409, 20);
            this.gbResultCopy.Name = "gbResultCopy";
            this.gbResultCopy.Size = new System.Drawing.Size(506, 74);
            this.gbResultCopy.TabIndex = 2;
            this.gbResultCopy.TabStop = false;
            this.gbResultCopy.Text = "Copy result to clipboard";
            // 
            // btnResultCopyDecimal
            // 
            this.btnResultCopyDecimal.Location = new System.Drawing.Point(88, 20);
            this.btnResultCopyDecimal.Name = "btnResultCopyDecimal";
            this.btnResultCopyDecimal.Size = new System.Drawing.Size(75, 23);
            this.btnResultCopyDecimal.TabIndex = 1;
            this.btnResultCopyDecimal.Text = "Decimal";
            this.btnResultCopyDecimal.UseVisualStyleBackColor = true;
            this.btnResultCopyDecimal.Click += new System.EventHandler(this.CopyValueToClipboard);
            // 
            // btnResultCopyHex
            // 
            this.btnResultCopyHex.Location = new System.Drawing.Point(7, 20);
            this.btnResultCopyHex.Name = "btnResultCopyHex";
            this.btnResultCopyHex.Size = new System.Drawing.Size(75, 23);
            this.btnResultCopyHex.TabIndex = 0;
            this.btnResultCopyHex.Text = "Hex";
            this.btnResultCopyHex.UseVisualStyleBackColor = true;
            this.btnResultCopyHex.Click += new System.EventHandler(this.CopyValueToClipboard);
            // 
            // gbResultDecimal
            // 
            this.gbResultDecimal.Controls.Add(this.labResultDecimal);
            this.gbResultDecimal.Location = new System.Drawing.Point(208, 20);
            this.gbResultDecimal.Name = "gbResultDecimal";
            this.gbResultDecimal.Size = new System.Drawing.Size(195, 74);
            this.gbResultDecimal.TabIndex = 1;
            this.gbResultDecimal.TabStop = false;
            this.gbResultDecimal.Text = "Decimal";
            // 
            // labResultDecimal
            // 
            this.labResultDecimal.AutoSize = true;
            this.labResultDecimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labResultDecimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labResultDecimal.Location = new System.Drawing.Point(3, 16);
            this.labResultDecimal.Name = "labResultDecimal";
            this.labResultDecimal.Size = new System.Drawing.Size(130, 46);
            this.labResultDecimal.TabIndex = 1;
            this.labResultDecimal.Text = "65365";
            this.labResultDecimal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbResultHex
            // 
            this.gbResultHex.Controls.Add(this.labResultHex);
            this.gbResultHex.Location = new System.Drawing.Point(7, 20);
            this.gbResultHex.Name = "gbResultHex";
            this.gbResultHex.Size = new System.Drawing.Size(195, 74);
            this.gbResultHex.TabIndex = 0;
            this.gbResultHex.TabStop = false;
            this.gbResultHex.Text = "Hex";
            // 
            // labResultHex
            // 
            this.labResultHex.AutoSize = true;
            this.labResultHex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labResultHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labResultHex.Location = new System.Drawing.Point(3, 16);
            this.labResultHex.Name = "labResultHex";
            this.labResultHex.Size = new System.Drawing.Size(159, 46);
            this.labResultHex.TabIndex = 0;
            this.labResultHex.Text = "0xFFFF";
            this.labResultHex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CRCXMLPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.gbResult);
            this.Controls.Add(this.gbObjectMapping);
            this.Controls.Add(this.gbObjects);
            this.Name = "CRCXMLPanel";
            this.Size = new System.Drawing.Size(928, 561);
            this.gbObjects.ResumeLayout(false);
            this.tlpObjects.ResumeLayout(false);
            this.tlpObjects.PerformLayout();
            this.gbObjectMapping.ResumeLayout(false);
            this.tlpMappings.ResumeLayout(false);
            this.tlpMappings.PerformLayout();
            this.gbResult.ResumeLayout(false);
            this.gbResultCopy.ResumeLayout(false);
            this.gbResultDecimal.ResumeLayout(false);
            this.gbResultDecimal.PerformLayout();
            this.gbResultHex.ResumeLayout(false);
            this.gbResultHex.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
