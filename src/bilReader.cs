using System;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace RasterViewer
{
	class bilReader
	{
		//Variables
		private string _source;
		private string _layout;
		private string _biltype;
		private string _byteorder;
		private int _nbits;
		private int _nrows;
		private int _ncols;
		private int _nbands;
		private double _ulxmap;
		private double _ulymap;
		private double _xdim;
		private double _ydim;

		//Properties
		public string Source { get { return _source; } }
		public string Layout { get { return _layout; } }
		public string BilType { get { return _biltype; } }
		public string ByteOrder { get { return _byteorder; } }
		public int Nbits { get { return _nbits; } }
		public int Nrows { get { return _nrows; } }
		public int Ncols { get { return _ncols; } }
		public int Nbands { get { return _nbands; } }
		public double Ulxmap { get { return _ulxmap; } }
		public double Ulymap { get { return _ulymap; } }
		public double Xdim { get { return _xdim; } }
		public double Ydim { get { return _ydim; } }

		//Methods
		public void readBilHeader(string FileName)
		{
			// Every value starts from the format's default, so nothing is left from a previous
			// header.
			this._source = FileName;
			this._layout = "BIL";
			this._biltype = "";
			this._byteorder = "I";
			this._nbits = 8;
			this._nbands = 1;
			this._nrows = this._ncols = 0;
			this._ulxmap = this._ulymap = this._xdim = this._ydim = 0;

			FileStream headerText = new FileStream(Path.ChangeExtension(FileName, ".hdr"), FileMode.Open, FileAccess.Read);

			try
			{
				StreamReader headerReader = new StreamReader(headerText);

				while (!headerReader.EndOfStream)
				{
					// One keyword and its value a line, in any order and any case.
					string[] words = headerReader.ReadLine().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (words.Length < 2)
						continue;
					string value = words[1];
					switch (words[0].ToUpperInvariant())
					{
						case "LAYOUT": this._layout = value; break;
						case "PIXELTYPE": this._biltype = value; break;
						case "BYTEORDER": this._byteorder = value; break;
						case "NBITS": this._nbits = int.Parse(value, CultureInfo.InvariantCulture); break;
						case "NROWS": this._nrows = int.Parse(value, CultureInfo.InvariantCulture); break;
						case "NCOLS": this._ncols = int.Parse(value, CultureInfo.InvariantCulture); break;
						case "NBANDS": this._nbands = int.Parse(value, CultureInfo.InvariantCulture); break;
						case "ULXMAP": this._ulxmap = double.Parse(value, CultureInfo.InvariantCulture); break;
						case "ULYMAP": this._ulymap = double.Parse(value, CultureInfo.InvariantCulture); break;
						case "XDIM": this._xdim = double.Parse(value, CultureInfo.InvariantCulture); break;
						case "YDIM": this._ydim = double.Parse(value, CultureInfo.InvariantCulture); break;
					}
				}
			}
			finally
			{
				if (headerText != null) headerText.Dispose();
			}
		}

		public byte[] getOneBandBytes(int band, bool histo)
		{
			FileStream bilData = new FileStream(this._source, FileMode.Open, FileAccess.Read);

			try
			{
				int sampleBytes = this._nbits / 8;
				int runBytes = this._ncols * sampleBytes;
				byte[] run = new byte[runBytes];
				int[] samples = new int[this._nrows * this._ncols];
				bool bigEndian = this._byteorder.ToUpperInvariant() == "M";
				int min = int.MaxValue, max = int.MinValue;

				for (int row = 0; row < this._nrows; row++)
				{
					// Each row holds Nbands runs of Ncols samples; only this band's run is read.
					bilData.Position = ((long)row * this._nbands + band) * runBytes;
					if (bilData.Read(run, 0, runBytes) < runBytes)
						throw new EndOfStreamException();
					for (int col = 0; col < this._ncols; col++)
					{
						int sample = run[col * sampleBytes];
						if (sampleBytes == 2)
						{
							// Unsigned 16-bit samples: I is little-endian, M big-endian.
							if (bigEndian)
								sample = (sample << 8) | run[col * 2 + 1];
							else
								sample |= run[col * 2 + 1] << 8;
						}
						samples[row * this._ncols + col] = sample;
						min = Math.Min(min, sample);
						max = Math.Max(max, sample);
					}
				}

				byte[] grey = new byte[samples.Length];
				for (int i = 0; i < samples.Length; i++)
				{
					// 8-bit samples are kept as they are; wider ones are scaled linearly from the
					// band's lowest value to its highest onto 0..255.
					grey[i] = sampleBytes == 1 ? (byte)samples[i] : (byte)((long)(samples[i] - min) * 255 / Math.Max(max - min, 1));
				}

				if (histo)
				{
					// Histogram equalisation maps the cumulative histogram onto 0..255.
					int[] cumulative = new int[256];
					foreach (byte v in grey)
						cumulative[v]++;
					for (int v = 1; v < 256; v++)
						cumulative[v] += cumulative[v - 1];
					// The lowest level present goes to 0 and the highest to 255.
					int lowest = Array.Find(cumulative, n => n > 0);
					for (int i = 0; i < grey.Length; i++)
						grey[i] = (byte)((long)(cumulative[grey[i]] - lowest) * 255 / Math.Max(grey.Length - lowest, 1));
				}

				return grey;
			}
			finally
			{
				if (bilData != null) bilData.Dispose();
			}
		}

		public Bitmap OneBandtoBitmap(byte[] grey)
		{
			return toBitmap(grey, grey, grey);
		}

		public Bitmap createRGB(int r, int g, int b, bool histo)
		{
			return toBitmap(getOneBandBytes(r, histo), getOneBandBytes(g, histo), getOneBandBytes(b, histo));
		}

		private Bitmap toBitmap(byte[] red, byte[] green, byte[] blue)
		{
			// The rows are laid out as DDMtoBitmap lays them out: ncols % 4 padding bytes, then
			// one blue-green-red triple a pixel.
			int fillBytes = this._ncols % 4;
			byte[] image = new byte[(3 * this._ncols + fillBytes) * this._nrows];
			int Writepos = 0;

			for (int row = 0; row < this._nrows; row++)
			{
				Writepos += fillBytes;
				for (int col = 0; col < this._ncols; col++)
				{
					int cell = row * this._ncols + col;
					image[Writepos++] = blue[cell];
					image[Writepos++] = green[cell];
					image[Writepos++] = red[cell];
				}
			}

			imageByteArray imagecreator = new imageByteArray();
			return imagecreator.ByteArrayToBitmap(image, this._ncols, this._nrows);
		}
	}
}
