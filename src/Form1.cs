/*
 * Lets the user open BIL rasters, where the header is listed and one band is drawn once it is
 * picked, and DDM grids, where the header is listed and the whole grid is drawn at once. Two
 * format readers live as long as the form and keep the last header they read. Band drawing, the
 * RGB composite, the xyz export and the cursor coordinates all read values from those readers.
 * FileName decides which reader's georeferencing the mouse handler uses. The two zoom items switch
 * the picture box between a stretched fit inside the panel and its natural pixel size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace RasterViewer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Path of the file opened last, of either format. It is set on each open, and
        /// pbViewerMouseMove picks the DDM or BIL coordinate formula from its extension.
        /// </summary>
        String FileName = "";
        /// <summary>
        /// Reused for every BIL file. Each open calls readBilHeader again, and later band, RGB and
        /// coordinate calls read the values from that call.
        /// </summary>
        bilReader bl = new bilReader();
        /// <summary>
        /// Reused for every DDM file. savetoXYZ takes no path, so the export works on whatever file
        /// this reader read last.
        /// </summary>
        DDMreader dr = new DDMreader();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            stLblFileName.Text = "";
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void openBilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openBil = new OpenFileDialog();
            openBil.Filter = "Bil files|*.bil";
            // A cancelled dialog leaves the current image, header text and menus as they were.
            if (openBil.ShowDialog() == DialogResult.OK)
            {

                // The previous image is removed before the new header is read. The picture box
                // and the menu items that need its image stay hidden until a band is chosen.
                pbViewer.Visible = false;
                pbViewer.Image = null;
                pbViewer.Invalidate();
                zoomtoAllToolStripMenuItem.Visible = false;
                zoomtoNormalToolStripMenuItem.Visible = false;
                saveAsPictureToolStripMenuItem.Visible = false;

                txbHeader.Visible = true;

                this.Text = "BIL viewer";
                FileName = openBil.FileName;

                // The header must be read before the text box and band list are filled, because
                // both read the reader's properties.
                bl.readBilHeader(FileName);

                stLblFileName.Text = "File name: " + Path.GetFileName(FileName);
                
                txbHeader.Text = "Source = " + bl.Source + "\n\r\n\r";


                txbHeader.AppendText("\n\rLayout =  " + bl.Layout + "\n\r");
                txbHeader.AppendText("\n\rBil type =  " + bl.BilType + "\n\r");
                txbHeader.AppendText("\n\rbyteorder = " + bl.ByteOrder + "\n\r");
                txbHeader.AppendText("\n\rnbits = " + bl.Nbits + "\n\r");

                txbHeader.AppendText("\n\rxdim = " + bl.Xdim + "\n\r");
                txbHeader.AppendText("\n\rydim = " + bl.Ydim + "\n\r");
                txbHeader.AppendText("\n\rncols = " + bl.Ncols + "\n\r");
                txbHeader.AppendText("\n\rnrows = " + bl.Nrows + "\n\r");
                txbHeader.AppendText("\n\rulxmap = " + bl.Ulxmap + "\n\r");
                txbHeader.AppendText("\n\rulymap = " + bl.Ulymap);

                // histogram equalisation possible only for one band

                chkHisto.Visible = true;

                SaveXYZtoolStripMenuItem.Visible = false;

                // Band numbers are listed from 1, but the selected index counts from 0; with
                // Nbands 3 the items are 1, 2, 3 and picking "2" gives index 1.
                tsBands.Items.Clear();
                tsBands.Text = "Select a band";
                for (int n = 0; n < bl.Nbands; n++)
                {
                    tsBands.Items.Add(n+1);
                }

                tsBands.Visible = true;
            }

        }

        /// <summary>
        /// Draws the chosen band with equalisation if chkHisto is ticked at this moment. The
        /// checkbox has no change handler, so ticking it later has no effect until a band is picked
        /// again.
        /// </summary>
        private void tsBands_selectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The old image is cleared before the new bitmap is built.
            pbViewer.Image = null;
            pbViewer.Invalidate();
            pbViewer.Image = bl.OneBandtoBitmap(bl.getOneBandBytes(tsBands.SelectedIndex, chkHisto.Checked));
            this.Cursor = Cursors.Default;
            pbViewer.SizeMode = PictureBoxSizeMode.AutoSize;
            pbViewer.Visible = true;
            zoomtoAllToolStripMenuItem.Visible = true;
            zoomtoNormalToolStripMenuItem.Visible = true;
            saveAsPictureToolStripMenuItem.Visible = true;
            // A composite needs three bands, so the RGB item appears only when at least three are
            // listed.
            if (tsBands.Items.Count > 2)
            {
                CreateRGBtoolStripMenuItem.Visible = true;
            }
        }

        private void toolStripOpenDDM_Click(object sender, EventArgs e)
        {
            // open a ddm file
            
            OpenFileDialog openDdm = new OpenFileDialog();
            openDdm.Filter = "DDM files|*.ddm";
            if (openDdm.ShowDialog() == DialogResult.OK)
            {

                pbViewer.Visible = false;
                pbViewer.Image = null;
                pbViewer.Invalidate();
                // Unlike the BIL path, the picture box is shown at once, because a DDM grid is
                // drawn without a band choice.
                pbViewer.Visible = true;
                txbHeader.Visible = true;

                this.Text = "DDM viewer";
                FileName = openDdm.FileName;

                // The header fields below and the coordinate mapping in pbViewerMouseMove depend
                // on this read.
                dr.readDDMHeader(FileName);
                stLblFileName.Text = "File name: " + System.IO.Path.GetFileName(FileName);

                // DDM files have no band choice, so the band list is hidden; RGB is hidden further
                // down for the same reason.
                tsBands.Visible = false;
                
                txbHeader.Text = "Section name = " + dr.SectionName + "\n\r";

                txbHeader.AppendText("\n\rProjection = " + dr.Projection + "\n\r");
                txbHeader.AppendText("\n\rXmin = " + dr.Xmin + "\n\r");
                txbHeader.AppendText("\n\rXmax = " + dr.Xmax + "\n\r");
                txbHeader.AppendText("\n\rYmin = " + dr.Ymin + "\n\r");
                txbHeader.AppendText("\n\rYmax = " + dr.Ymax + "\n\r");
                txbHeader.AppendText("\n\rNcols = " + dr.Ncols + "\n\r");
                txbHeader.AppendText("\n\rNrows = " + dr.Nrows + "\n\r");
                txbHeader.AppendText("\n\rGrid size = " + dr.GridSize);
            // histogram equalisation only for bil files
                chkHisto.Visible = false;
                CreateRGBtoolStripMenuItem.Visible = false;
                saveAsPictureToolStripMenuItem.Visible = true;
                SaveXYZtoolStripMenuItem.Visible = true;
   
                this.Cursor = Cursors.WaitCursor;
                pbViewer.SizeMode = PictureBoxSizeMode.AutoSize;

                // The path is passed again here, as well as to readDDMHeader.
                pbViewer.Image = dr.DDMtoBitmap(FileName);
                this.Cursor = Cursors.Default;                

                zoomtoAllToolStripMenuItem.Visible = true;
                zoomtoNormalToolStripMenuItem.Visible = true;
            }
        }

        private void SavetoXYZtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // save the ddm file to an xyz file

            string res = dr.savetoXYZ();
            // savetoXYZ returns "Ok" on success and message text otherwise; that text is shown as
            // given.
            if (res != "Ok")
            {
                MessageBox.Show("Failed to save: \n\r" + res);
            }
            else 
            {
                // The reported name is the DDM file's name with a .xyz extension.
                MessageBox.Show("Conversion into " + System.IO.Path.GetFileNameWithoutExtension(dr.FileName) + ".xyz succeeded");
            }


        }

        private void saveAsPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // save to file
            SaveFileDialog picFile = new SaveFileDialog();
            picFile.Filter = "(tif)|*.tif|(png)|*.png|(jpg)|*.jpg|(bmp)|*.bmp";
            picFile.ValidateNames = true;
            
            if (picFile.ShowDialog() == DialogResult.OK)
            {
                savePicture(picFile.FileName);

            }


        } // saveAsPictureToolStripMenuItem_Click
        
        /// <summary>
        /// Copies the displayed image into a new bitmap and saves it in the format given by the
        /// extension. If the extension is not one of the four exact lowercase strings, n stays 0,
        /// no case matches and no file is written.
        /// </summary>
        private void savePicture(string fname)
        {
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(pbViewer.Image);
            string fext = System.IO.Path.GetExtension(fname);
            int n = 0;
            if (fext == ".tif") n = 1;
            if (fext == ".png") n = 2;
            if (fext == ".jpg") n = 3;
            if (fext == ".bmp") n = 4;
            
            switch (n)
            {
                case 1: bmp.Save(fname, System.Drawing.Imaging.ImageFormat.Tiff); break;
                case 2: bmp.Save(fname, System.Drawing.Imaging.ImageFormat.Png); break;
                case 3: bmp.Save(fname, System.Drawing.Imaging.ImageFormat.Jpeg); break;
                case 4: bmp.Save(fname, System.Drawing.Imaging.ImageFormat.Bmp); break;
                
            }
            // Only the copy is disposed; the displayed image stays with the picture box.
            bmp.Dispose();

            
        } // savePicture

       
        private void introToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }

        private void pbViewerMouseMove(object sender, MouseEventArgs e)
        {
            // Coordinates are only right when one screen pixel is one cell, that is in AutoSize
            // mode; after a full-view stretch the label is hidden.
            if (pbViewer.SizeMode == PictureBoxSizeMode.AutoSize)
            {
                // The extension is lowercased, so ".DDM" also selects the DDM formula.
                string ext = System.IO.Path.GetExtension(FileName.ToLower(CultureInfo.InvariantCulture));
                if (ext == ".ddm")
                {
                    // get the x,y = lat, lon coordinates
                    int x, y;
                    // Column and row offsets are scaled by the cell size, right from Xmin and down
                    // from Ymax, and truncated to int. For example, Xmin 1000, GridSize 25 and
                    // e.X 4 give x = 1100.
                    x = (int)(dr.Xmin + e.X * dr.GridSize);
                    // Northing falls as the row grows, starting from Ymax at the top; with Ymax
                    // 2000, GridSize 25 and e.Y 4, y = 1900.
                    y = (int)(dr.Ymax - e.Y * dr.GridSize);
                    lblPos.Text = "Cursor position:   x = " + x.ToString("F0", CultureInfo.InvariantCulture) + ",  y = " + y.ToString("F0", CultureInfo.InvariantCulture);

                }
                else
                {
                    // int x, y = map lat, long
                    // e.X,e.Y = image cols, rows
                    int x, y;
                    // Column and row offsets are scaled by Xdim/Ydim from the upper-left corner,
                    // northing falling down the rows.
                    // For example, Ulxmap 500000, Xdim 30 and e.X 10 give x = 500300.
                    x = (int)(bl.Ulxmap + e.X * bl.Xdim);
                    y = (int)(bl.Ulymap - e.Y * bl.Ydim);
                    lblPos.Text = String.Format("Cursor position:   x = {0},  y = {1}", x.ToString("F0", CultureInfo.InvariantCulture), y.ToString("F0", CultureInfo.InvariantCulture));
                }

                lblPos.Visible = true;

            }
            else { lblPos.Visible = false; }
        }

        /// <summary>
        /// Scales the image to fit the panel and keeps its shape. A wide image fills the panel
        /// width and a tall or square one fills the height; for 800x400 in a 390-wide panel, the
        /// aspect is 0.5 and the size is 390x195. The location is reset first because panel
        /// scrolling may have moved the picture box.
        /// </summary>
        private void zoomtoAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbViewer.Location = new Point(0, 0);
            pbViewer.SizeMode = PictureBoxSizeMode.StretchImage;
            float aspectRatio = (float)pbViewer.Image.Height / pbViewer.Image.Width;
            int height, width;
            if (aspectRatio < 1)
            {
                width = panel1.ClientSize.Width;
                // Convert.ToInt16 rounds to the nearest value and only accepts results within the
                // short range.
                height = Convert.ToInt16(width * aspectRatio);
                pbViewer.Size = new Size(width, height);
            }
            else 
            {
                height = panel1.ClientSize.Height;
                width = Convert.ToInt16(height / aspectRatio);
                pbViewer.Size = new Size(width, height);
            }
        }

        private void zoomtoNormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AutoSize resizes the picture box back to the image's own pixel size; the location
            // set by full view is kept.
            pbViewer.SizeMode = PictureBoxSizeMode.AutoSize;
            pbViewer.Dock = DockStyle.None;
        }

        /// <summary>
        /// The dialog lists the 1-based band numbers from tsBands. On OK, the first three entries
        /// of lstRGBBands are read as red, green and blue and turned into 0-based indices; entries
        /// 3, 2, 1 give r=2, g=1, b=0. The composite replaces the shown image without changing the
        /// band list's selection.
        /// </summary>
        private void CreateRGBtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            createRGBform fRGB = new createRGBform();
            fRGB.Enabled = true;
            // load in the tsBands.Items into the listbox
            foreach(int item in tsBands.Items)
                fRGB.lstBands.Items.Add(item);

            fRGB.ShowDialog();

            if (fRGB.DialogResult == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                
                int r, g, b;
                r = (int)fRGB.lstRGBBands.Items[0] - 1;
                b = (int)fRGB.lstRGBBands.Items[2] - 1;
                g = (int)fRGB.lstRGBBands.Items[1] - 1;
                pbViewer.Image = bl.createRGB(r, g, b, chkHisto.Checked);
                this.Cursor = Cursors.Default;

            }
        }
    }

}
