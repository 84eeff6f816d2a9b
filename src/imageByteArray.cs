using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RasterViewer
{
	class imageByteArray
	{
		//Methods
		public Bitmap ByteArrayToBitmap(byte[] image, int ncols, int nrows)
		{
			Bitmap outbitmap = new Bitmap(ncols, nrows, PixelFormat.Format24bppRgb);
			BitmapData pixels = outbitmap.LockBits(new Rectangle(0, 0, ncols, nrows), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);

			try
			{
				// Each row of the array starts with ncols % 4 padding bytes, followed by ncols
				// blue-green-red triples; only the triples are copied into the bitmap's row.
				int fillBytes = ncols % 4;
				for (int row = 0; row < nrows; row++)
				{
					Marshal.Copy(image, row * (3 * ncols + fillBytes) + fillBytes, pixels.Scan0 + row * pixels.Stride, 3 * ncols);
				}
			}
			finally
			{
				outbitmap.UnlockBits(pixels);
			}

			return outbitmap;
		}
	}
}
