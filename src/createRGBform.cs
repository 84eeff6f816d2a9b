/*
 * Lets the user build an ordered list of exactly three bands from a list of available ones, then
 * confirm it. The caller fills the public lstBands list and, after confirmation, reads the chosen
 * bands in order from the public lstRGBBands list. Double-clicking adds a band, and right-clicking
 * removes one. The Create RGB button is enabled only while exactly three bands are chosen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace RasterViewer {
    public class createRGBform : System.Windows.Forms.Form {
        public ListBox lstBands;
        private Label lblBands;
        private Label lblSelectedBands;
        public ListBox lstRGBBands;
        private Button bttnCreateRGB;
        private System.ComponentModel.IContainer components = null;

        public createRGBform() {
            InitializeComponent();
        }

        private void createRGBform_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// A band is added only while fewer than three are chosen, and the third addition enables
        /// the button. Nothing rejects duplicates, so one band can fill several slots.
        /// </summary>
        private void lstBands_doubleclick(object sender, EventArgs e) {
            if (lstRGBBands.Items.Count < 3) {
                if (lstBands.SelectedItem == null) {
                    return;
                }
                lstRGBBands.Items.Add(lstBands.SelectedItem);
                if (lstRGBBands.Items.Count == 3) {
                    bttnCreateRGB.Enabled = true;
                }
            } else {
                MessageBox.Show("Too many bands were selected. At most 3 bands can be selected");
            }

        }

        /// <summary>
        /// This handler is wired to MouseUp, so only a right-button release removes a band. Enabled
        /// is recomputed after each removal, so going from three bands to two turns the button off
        /// again.
        /// </summary>
        private void lstRGBBandsRightMouseClick(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                if (lstRGBBands.SelectedIndex == -1) {
                    MessageBox.Show("Select an item before right mouse click");
                } else {
                    lstRGBBands.Items.RemoveAt(lstRGBBands.SelectedIndex);
                    bttnCreateRGB.Enabled = lstRGBBands.Items.Count == 3;
                }
                
            }
        }

        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it and returns OK to
        /// the caller.
        /// </summary>
        private void bttnCreateRGB_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lstBands = new System.Windows.Forms.ListBox();
            this.lblBands = new System.Windows.Forms.Label();
            this.lblSelectedBands = new System.Windows.Forms.Label();
            this.lstRGBBands = new System.Windows.Forms.ListBox();
            this.bttnCreateRGB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstBands
            // 
            this.lstBands.FormattingEnabled = true;
            this.lstBands.Location = new System.Drawing.Point(0, 54);
            this.lstBands.Name = "lstBands";
            this.lstBands.Size = new System.Drawing.Size(178, 186);
            this.lstBands.TabIndex = 0;
            this.lstBands.DoubleClick += new System.EventHandler(this.lstBands_doubleclick);
            // 
            // lblBands
            // 
            this.lblBands.AutoSize = true;
            this.lblBands.Location = new System.Drawing.Point(-3, 9);
            this.lblBands.Name = "lblBands";
            this.lblBands.Size = new System.Drawing.Size(173, 26);
            this.lblBands.TabIndex = 1;
            this.lblBands.Text = "Select 3 items from available bands\r\n(double mouse click to select)";
            // 
            // lblSelectedBands
            // 
            this.lblSelectedBands.AutoSize = true;
            this.lblSelectedBands.Location = new System.Drawing.Point(196, 9);
            this.lblSelectedBands.Name = "lblSelectedBands";
            this.lblSelectedBands.Size = new System.Drawing.Size(179, 26);
            this.lblSelectedBands.TabIndex = 2;
            this.lblSelectedBands.Text = "Selected bands for RGB\r\n(right mouse click to remove an item)";
            // 
            // lstRGBBands
            // 
            this.lstRGBBands.FormattingEnabled = true;
            this.lstRGBBands.Location = new System.Drawing.Point(199, 54);
            this.lstRGBBands.Name = "lstRGBBands";
            this.lstRGBBands.Size = new System.Drawing.Size(163, 95);
            this.lstRGBBands.TabIndex = 3;
            this.lstRGBBands.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstRGBBandsRightMouseClick);
            // 
            // bttnCreateRGB
            // 
            this.bttnCreateRGB.BackColor = System.Drawing.Color.LightGreen;
            this.bttnCreateRGB.Enabled = false;
            this.bttnCreateRGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bttnCreateRGB.Location = new System.Drawing.Point(232, 170);
            this.bttnCreateRGB.Name = "bttnCreateRGB";
            this.bttnCreateRGB.Size = new System.Drawing.Size(130, 68);
            this.bttnCreateRGB.TabIndex = 4;
            this.bttnCreateRGB.Text = "Create RGB";
            this.bttnCreateRGB.UseVisualStyleBackColor = false;
            this.bttnCreateRGB.Click += new System.EventHandler(this.bttnCreateRGB_Click);
            // 
            // createRGBform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 250);
            this.Controls.Add(this.bttnCreateRGB);
            this.Controls.Add(this.lstRGBBands);
            this.Controls.Add(this.lblSelectedBands);
            this.Controls.Add(this.lblBands);
            this.Controls.Add(this.lstBands);
            this.Enabled = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "createRGBform";
            this.Text = "RGB creation";
            this.Load += new System.EventHandler(this.createRGBform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
