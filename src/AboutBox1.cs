/*
 * Shows a fixed-size About dialog: the executing assembly's name and version in bold, a fixed
 * description, and an OK button that Enter also presses.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RasterViewer {
    public class AboutBox1 : System.Windows.Forms.Form {
        private Label lblProduct;
        private Label lblDescription;
        private Button bttnOK;

        public AboutBox1() {
            InitializeComponent();
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            this.lblProduct.Text = name.Name + "  version " + name.Version;
        }

        private void InitializeComponent() {
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.bttnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Location = new System.Drawing.Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 40);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(330, 90);
            this.lblDescription.Text = "Views remote-sensing and terrain rasters.\r\n" +
                "BIL images with ESRI .hdr headers: one band in grey or three bands as an RGB composite, with optional histogram equalisation.\r\n" +
                "DDM elevation grids: shaded grey, exported to xyz ASCII.\r\n" +
                "Saves the view as a picture and shows map coordinates under the cursor.";
            // 
            // bttnOK
            // 
            this.bttnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bttnOK.Location = new System.Drawing.Point(267, 140);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new System.Drawing.Size(75, 23);
            this.bttnOK.TabIndex = 0;
            this.bttnOK.Text = "OK";
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.bttnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 175);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
