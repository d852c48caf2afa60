/*
 * Main window that loads a CRC definition XML file and shows one tab for each CRC entry in it. The
 * constructor lays out the controls and then loads the default file. The file-load menu item opens
 * a file dialog and passes the chosen path to ReadXML. ReadXML rebuilds all tabs on success, or
 * shows an error box when deserialization returns null. The other menu items exit the application
 * or show the About dialog modally.
 */
namespace SafetyCRC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormCAN : Form
    {
        /// <summary>
        /// Read by the constructor at startup, so if this file cannot be deserialized the error box
        /// appears while the form is still being constructed.
        /// </summary>
        public const string DEFAULT_CRC_XML = @"Data\Default.xml";
        private TextBox[] atbMappings;
        private CRCDescription crcDescription;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        private ToolStripMenuItem überToolStripMenuItem;
        private TabControl tabXMLCrc;
        private TabPage tabDummy;
        private ToolStripMenuItem miFileLoad;
        private IContainer components;

        public FormCAN()
        {
            this.InitializeComponent();
            // Must come after InitializeComponent, because ReadXML clears and fills tabXMLCrc,
            // which is created there.
            this.ReadXML(DEFAULT_CRC_XML);
        }

        public void OpenXMLFile()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "CRC Definition (*.xml)|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = dialog.FileName;
                if (!string.IsNullOrEmpty(fileName))
                {
                    this.ReadXML(fileName);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        public void ReadXML(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                // A null result counts as a failed load, and the existing tabs are left as they
                // are.
                this.crcDescription = new CRCXMLFile().Deserialize(fileName);
                if (this.crcDescription == null)
                {
                    MessageBox.Show(this, "Fehler beim Laden der Datei: \n" + fileName, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // Clearing first also removes the designer's placeholder tab, so after a
                    // successful load there is one tab per CRC entry; for example, two entries
                    // give exactly two tabs.
                    this.tabXMLCrc.TabPages.Clear();
                    foreach (CRC crc in this.crcDescription.crc)
                    {
                        TabPage page = new TabPage(crc.name);
                        CRCXMLPanel panel = new CRCXMLPanel(crc);
                        panel.CreatePanel();
                        page.Controls.Add(panel);
                        this.tabXMLCrc.TabPages.Add(page);
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormCAN));
            this.menuStrip1 = new MenuStrip();
            this.dateiToolStripMenuItem = new ToolStripMenuItem();
            this.miFileLoad = new ToolStripMenuItem();
            this.beendenToolStripMenuItem = new ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new ToolStripMenuItem();
            this.überToolStripMenuItem = new ToolStripMenuItem();
            this.tabXMLCrc = new TabControl();
            this.tabDummy = new TabPage();
            this.menuStrip1.SuspendLayout();
            this.tabXMLCrc.SuspendLayout();
            base.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.dateiToolStripMenuItem, this.hilfeToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(854, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.miFileLoad, this.beendenToolStripMenuItem });
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            this.miFileLoad.Name = "miFileLoad";
            this.miFileLoad.Size = new Size(133, 22);
            this.miFileLoad.Text = "Datei laden";
            this.miFileLoad.Click += new EventHandler(this.miFileLoad_Click);
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new Size(133, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click);
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.überToolStripMenuItem });
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.Size = new Size(99, 22);
            this.überToolStripMenuItem.Text = "Über";
            this.überToolStripMenuItem.Click += new EventHandler(this.überToolStripMenuItem_Click);
            this.tabXMLCrc.Controls.Add(this.tabDummy);
            this.tabXMLCrc.Dock = DockStyle.Fill;
            this.tabXMLCrc.Location = new Point(0, 24);
            this.tabXMLCrc.Name = "tabXMLCrc";
            this.tabXMLCrc.SelectedIndex = 0;
            this.tabXMLCrc.Size = new Size(854, 397);
            this.tabXMLCrc.TabIndex = 4;
            this.tabDummy.BackColor = SystemColors.Control;
            this.tabDummy.Location = new Point(4, 22);
            this.tabDummy.Name = "tabDummy";
            this.tabDummy.Padding = new System.Windows.Forms.Padding(3);
            this.tabDummy.Size = new Size(846, 371);
            this.tabDummy.TabIndex = 0;
            this.tabDummy.Text = "Dummy Tab 1";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            base.ClientSize = new Size(854, 421);
            base.Controls.Add(this.tabXMLCrc);
            base.Controls.Add(this.menuStrip1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MainMenuStrip = this.menuStrip1;
            base.MaximizeBox = false;
            base.MinimumSize = new Size(870, 380);
            base.Name = "FormCAN";
            this.Text = "Safety CRC Berechnung";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabXMLCrc.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns, since a form shown
            // modally is not disposed when it closes.
            using (About about = new About())
            {
                about.ShowDialog();
            }
        }

        private void miFileLoad_Click(object sender, EventArgs e)
        {
            this.OpenXMLFile();
        }
    }
}
