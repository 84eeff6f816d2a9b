/*
 * Tests DDMreader on a small grid in a fresh temporary folder: header fields, grey bitmap, and xyz
 * export, including its culture-independent number format and its failure on a short file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace RasterViewer.Tests
{
	public class DDMreaderTests
	{
		// A 5 x 3 grid with heights step * cell; the header has decimal coordinates and a blank
		// line, which the reader skips.
		static DDMreader open(int cells, int step = 10)
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			string ddm = Path.Combine(dir, "grid.ddm");
			File.WriteAllText(Path.Combine(dir, "grid.hdr"),
				"Section\n\nUTM 33\n650000.5 5100000,25\nline 4\n650102.5 5100051.25\n6\n7\n8\n9\n10\n3 5\n12\n25.5\n");
			byte[] data = new byte[cells * 2];
			for (int cell = 0; cell < cells; cell++)
				BitConverter.GetBytes((short)(step * cell)).CopyTo(data, cell * 2);
			File.WriteAllBytes(ddm, data);
			DDMreader dr = new DDMreader();
			dr.readDDMHeader(ddm);
			return dr;
		}

		[Fact]
		public void readDDMHeader_parses_decimal_coordinates_exactly()
		{
			DDMreader dr = open(15);
			Assert.Equal(new object[] { "Section", "UTM 33", 650000.5, 5100000.25, 650102.5, 5100051.25, 5, 3, 25.5f },
				new object[] { dr.SectionName, dr.Projection, dr.Xmin, dr.Ymin, dr.Xmax, dr.Ymax, dr.Ncols, dr.Nrows, dr.GridSize });
		}

		[Fact]
		public void DDMtoBitmap_gives_each_cell_its_grey_from_lowest_black_to_highest_white()
		{
			DDMreader dr = open(15);
			Bitmap bmp = dr.DDMtoBitmap(dr.FileName);
			Assert.Equal(new Size(5, 3), bmp.Size);
			for (int row = 0; row < 3; row++)
				for (int col = 0; col < 5; col++)
				{
					// Greys run linearly from the lowest height to the highest: cell 7 gives 7 *
					// 255 / 14 = 127 after integer division.
					int v = (row * 5 + col) * 255 / 14;
					Assert.Equal(Color.FromArgb(v, v, v), bmp.GetPixel(col, row));
				}

			// A flat grid, with every height zero, is expected to come out black.
			DDMreader flat = open(15, 0);
			Assert.Equal(Color.FromArgb(0, 0, 0), flat.DDMtoBitmap(flat.FileName).GetPixel(4, 2));
		}

		[Fact]
		public void savetoXYZ_writes_one_line_per_cell()
		{
			DDMreader dr = open(15);
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// German culture writes decimal commas, so the expected lines prove the export writes
			// points whatever the culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try { Assert.Equal("Ok", dr.savetoXYZ()); }
			finally { Thread.CurrentThread.CurrentCulture = culture; }
			string[] lines = File.ReadAllLines(Path.ChangeExtension(dr.FileName, ".xyz"));
			Assert.Equal(15, lines.Length);
			Assert.Equal("650000.5, 5100051.25, 0", lines[0]);
			// Cell 6 is row 1, column 1: x = 650000.5 + 25.5 = 650026 and y = 5100051.25 - 25.5 =
			// 5100025.75, so rows run down from Ymax.
			Assert.Equal("650026, 5100025.75, 60", lines[6]);
			Assert.Equal("650102.5, 5100000.25, 140", lines[14]);
		}

		[Fact]
		public void savetoXYZ_returns_the_read_error_for_a_short_file()
		{
			// Seven cells make 14 bytes, short of the 30 that the header's 5 x 3 grid needs.
			DDMreader dr = open(7);
			Assert.NotEqual("Ok", dr.savetoXYZ());
		}
	}
}
