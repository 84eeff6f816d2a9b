/*
 * Tests bilReader on tiny BIL rasters in fresh temporary folders: header parsing and defaults,
 * one-band greys for 8-bit and scaled 16-bit data, histogram equalisation, and RGB composites
 * built from chosen bands.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace RasterViewer.Tests
{
	public class bilReaderTests
	{
		// Writes NAME.hdr and NAME.bil in a new folder and returns the .bil's path.
		internal static string write(string header, byte[] data)
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "img.hdr"), header);
			File.WriteAllBytes(Path.Combine(dir, "img.bil"), data);
			return Path.Combine(dir, "img.bil");
		}

		// Three 8-bit bands of 5 columns and 2 rows: band b holds 10 * b + cell.
		static bilReader threeBands()
		{
			// Band interleaved by line: each row holds band 0's five samples, then band 1's, then
			// band 2's, so row 1, band 2, column 0 is byte 25 and holds 25.
			byte[] data = new byte[30];
			for (int row = 0; row < 2; row++)
				for (int band = 0; band < 3; band++)
					for (int col = 0; col < 5; col++)
						data[(row * 3 + band) * 5 + col] = (byte)(10 * band + row * 5 + col);
			bilReader bl = new bilReader();
			bl.readBilHeader(write("NROWS 2\nNCOLS 5\nNBANDS 3\n", data));
			return bl;
		}

		[Fact]
		public void readBilHeader_reads_keywords_in_any_case_and_order_and_resets_defaults()
		{
			bilReader bl = new bilReader();
			// Lower-case keywords in mixed order, plus an unknown keyword that must be ignored.
			string first = write("byteorder M\nlayout bil\nnrows 4\nncols 3\nnbands 2\nnbits 16\npixeltype SIGNEDINT\nulxmap 500000.5\nulymap 4200000\nxdim 30\nydim 25.5\nskipped 1\n", new byte[0]);
			bl.readBilHeader(first);
			Assert.Equal(first, bl.Source);
			Assert.Equal(new object[] { "bil", "SIGNEDINT", "M", 16, 4, 3, 2, 500000.5, 4200000.0, 30.0, 25.5 },
				new object[] { bl.Layout, bl.BilType, bl.ByteOrder, bl.Nbits, bl.Nrows, bl.Ncols, bl.Nbands, bl.Ulxmap, bl.Ulymap, bl.Xdim, bl.Ydim });

			// A second header that names only the size must bring back the defaults rather than
			// keep the values from the first read.
			bl.readBilHeader(write("NCOLS 7\nNROWS 1\n", new byte[0]));
			Assert.Equal(new object[] { "BIL", "", "I", 8, 1, 7, 1, 0.0 },
				new object[] { bl.Layout, bl.BilType, bl.ByteOrder, bl.Nbits, bl.Nrows, bl.Ncols, bl.Nbands, bl.Ulxmap });
		}

		[Fact]
		public void one_8bit_band_is_drawn_as_its_own_grey_pixels()
		{
			bilReader bl = threeBands();
			Bitmap bmp = bl.OneBandtoBitmap(bl.getOneBandBytes(1, false));
			Assert.Equal(new Size(5, 2), bmp.Size);
			for (int row = 0; row < 2; row++)
				for (int col = 0; col < 5; col++)
				{
					// Eight-bit samples are not stretched: band 1 holds 10 to 19, and those stay
					// the grey levels.
					int v = 10 + row * 5 + col;
					Assert.Equal(Color.FromArgb(v, v, v), bmp.GetPixel(col, row));
				}
		}

		[Fact]
		public void a_16bit_big_endian_band_is_scaled_from_its_lowest_to_its_highest_value()
		{
			// One row of samples 1000, 1256, 2020 (0x03E8, 0x04E8, 0x07E4), big-endian.
			bilReader bl = new bilReader();
			bl.readBilHeader(write("NROWS 1\nNCOLS 3\nNBITS 16\nBYTEORDER M\n", new byte[] { 0x03, 0xE8, 0x04, 0xE8, 0x07, 0xE4 }));
			// The middle value matches (v - min) * 255 / (max - min): 1256 gives 256 * 255 / 1020
			// = 64.
			Assert.Equal(new byte[] { 0, 64, 255 }, bl.getOneBandBytes(0, false));
		}

		[Fact]
		public void histogram_equalisation_spreads_few_levels_over_the_full_range()
		{
			bilReader bl = new bilReader();
			bl.readBilHeader(write("NROWS 1\nNCOLS 4\n", new byte[] { 100, 100, 101, 102 }));
			Assert.Equal(new byte[] { 100, 100, 101, 102 }, bl.getOneBandBytes(0, false));
			// The expected values match cumulative counts: 100 covers 2 of 4 samples, 101 covers 3
			// and 102 all 4, so 101 maps to (3 - 2) * 255 / (4 - 2) = 127.
			Assert.Equal(new byte[] { 0, 0, 127, 255 }, bl.getOneBandBytes(0, true));
		}

		[Fact]
		public void each_rgb_channel_comes_from_its_own_band()
		{
			bilReader bl = threeBands();
			// The arguments pick the red, green and blue bands in that order, so red reads band 2,
			// green band 0 and blue band 1.
			Bitmap bmp = bl.createRGB(2, 0, 1, false);
			for (int row = 0; row < 2; row++)
				for (int col = 0; col < 5; col++)
				{
					int cell = row * 5 + col;
					Assert.Equal(Color.FromArgb(20 + cell, cell, 10 + cell), bmp.GetPixel(col, row));
				}
		}
	}
}
