/*
 * A fixed-size dialog that shows the program name and the entry assembly's version. The
 * constructor builds the two labels and then fills in the version. If any step fails, it disposes
 * the half-built form before rethrowing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SafetyCRC
{
    public class About : Form
    {
        private System.ComponentModel.Container components = null;

        public About()
        {
            try
            {
                InitializeComponent();

                Version version = Assembly.GetEntryAssembly().GetName().Version;
                labVersion.Text = string.Format("Version {0:D}.{1:D}.{2:D}", version.Major, version.Minor, version.Build);
            }
            catch
            {
                // Disposing before the rethrow frees the controls and window handles created
                // before the failure, because the caller never receives this form.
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

        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.Label labName;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.labVersion = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.Location = new System.Drawing.Point(109, 76);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(66, 13);
            this.labVersion.TabIndex = 0;
            this.labVersion.Text = "Version x.x.x";
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labName.Location = new System.Drawing.Point(96, 36);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(98, 20);
            this.labName.TabIndex = 1;
            this.labName.Text = "SafetyCRC";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 126);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.labVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
