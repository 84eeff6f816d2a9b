/*
 * Checks that the status bar turns the pixel under the mouse into map coordinates for BIL and DDM
 * rasters. It reaches the form's private fields and mouse handler through reflection. Each header
 * must be loaded into the form's own reader before cursorAt sets the file name and fakes the move.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RasterViewer.Tests
{
	public class Form1Tests
	{
		/// <summary>
		/// The readers, label and handler are private instance members, so every lookup needs these
		/// flags.
		/// </summary>
		const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		// Moves the mouse to column 10, row 20 of the image of the named file, as the picture box's
		// MouseMove event does, and returns the status bar's text.
		static string cursorAt(Form1 form, string fileName)
		{
			typeof(Form1).GetField("FileName", hidden).SetValue(form, fileName);
			// Sender is null; only X = 10 and Y = 20 are given.
			typeof(Form1).GetMethod("pbViewerMouseMove", hidden).Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.None, 0, 10, 20, 0) });
			return ((ToolStripStatusLabel)typeof(Form1).GetField("lblPos", hidden).GetValue(form)).Text;
		}

		[Fact]
		public void the_cursor_shows_map_coordinates_with_northing_falling_down_the_image()
		{
			using (Form1 form = new Form1())
			{
				// Header only, with empty pixel data.
				string bil = bilReaderTests.write("NROWS 40\nNCOLS 60\nULXMAP 500000\nULYMAP 4200000\nXDIM 30\nYDIM 25\n", new byte[0]);
				((bilReader)typeof(Form1).GetField("bl", hidden).GetValue(form)).readBilHeader(bil);
				// x = 500000 + 10 × 30 and y = 4200000 − 20 × 25, so northing drops as the row
				// grows.
				Assert.Equal("Cursor position:   x = 500300,  y = 4199500", cursorAt(form, bil));

				string ddm = Path.ChangeExtension(bil, ".ddm");
				File.WriteAllText(Path.ChangeExtension(bil, ".hdr"), "S\nP\n1000 2000\n4\n1475 2975\n6\n7\n8\n9\n10\n40 20\n12\n25\n");
				((DDMreader)typeof(Form1).GetField("dr", hidden).GetValue(form)).readDDMHeader(ddm);
				// 1250 and 2475 equal 1000 + 10 × 25 and 2975 − 20 × 25, so y again falls as the
				// row grows.
				Assert.Equal("Cursor position:   x = 1250,  y = 2475", cursorAt(form, ddm));
			}
		}
	}
}
