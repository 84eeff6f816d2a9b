/*
 * Reads a raster header and a binary grid of signed 16-bit heights stored row by row, then turns
 * the grid into a grey bitmap or into an XYZ text file. readDDMHeader must run first: it fills the
 * grid size, extent and cell size that DDMtoBitmap and savetoXYZ use to know how many values to
 * read. savetoXYZ also reopens the file name that the header call stored.
 */
using System;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace RasterViewer
{
	class DDMreader
	{
		//Variables
		private string _filename;
		private string _sectionname;
		private string _projection;
		private double _xmin;
		private double _xmax;
		private double _ymin;
		private double _ymax;
		private int _nrows;
		private int _ncols;
		/// <summary>
		/// Cell spacing in map units, used for both x and y steps in savetoXYZ.
		/// </summary>
		private float _gridsize;

		//Properties
		public string FileName { get { return _filename; } }
		public string SectionName { get { return _sectionname; } }
		public string Projection { get { return _projection; } }
		public double Xmin { get { return _xmin; } }
		public double Xmax { get { return _xmax; } }
		public double Ymin { get { return _ymin; } }
		public double Ymax { get { return _ymax; } }
		public int Nrows { get { return _nrows; } }
		public int Ncols { get { return _ncols; } }
		public float GridSize { get { return _gridsize; } }
		
		//Methods
		public void readDDMHeader(string FileName)
		{
			this._filename = FileName;
			// The header sits next to the grid file, with the same name and a .hdr extension.
			string headerFileName = Path.ChangeExtension(FileName, ".hdr");
			FileStream headerText = new FileStream(headerFileName, FileMode.Open, FileAccess.Read);

			try
			{
				StreamReader headerReader = new StreamReader(headerText);
				string[] headerFile = new string[13];

				// Stores up to 13 non-empty lines in order; later lines are read but dropped. A
				// header with fewer lines leaves null entries, and parsing them below throws.
				while (!headerReader.EndOfStream)
				{
					int x = 0;
					while (!headerReader.EndOfStream)
					{
						string line = headerReader.ReadLine();
						if (line != "" && x < headerFile.Length)
						{
							headerFile[x] = line;
							x++;
						}
					}
				}

				this._sectionname = headerFile[0];
				this._projection = headerFile[1];
				// A decimal comma is turned into a point, and the numbers parse culture-invariantly.
				this._xmin = Convert.ToDouble(headerFile[2].Replace(",", ".").Split(' ')[0], CultureInfo.InvariantCulture);
				this._ymin = Convert.ToDouble(headerFile[2].Replace(",", ".").Split(' ')[1], CultureInfo.InvariantCulture);
				this._xmax = Convert.ToDouble(headerFile[4].Replace(",", ".").Split(' ')[0], CultureInfo.InvariantCulture);
				this._ymax = Convert.ToDouble(headerFile[4].Replace(",", ".").Split(' ')[1], CultureInfo.InvariantCulture);
				this._ncols = Convert.ToInt16(headerFile[10].Split(' ')[1]);
				this._nrows = Convert.ToInt16(headerFile[10].Split(' ')[0]);
				this._gridsize = Convert.ToSingle(headerFile[12].Replace(",", "."), CultureInfo.InvariantCulture);
			}
			finally
			{
				if (headerText != null) headerText.Dispose();
			}
		}

		public Bitmap DDMtoBitmap(string filename)
		{
			FileStream DDMFile = new FileStream(filename, FileMode.Open, FileAccess.Read);

			try
			{
				short Hmin = short.MaxValue, Hmax = short.MinValue;
				BinaryReader DDMbinReader = new BinaryReader(DDMFile);
				// Fails early if the file holds fewer than ncols * nrows two-byte values.
				if (this._ncols > 0 && this._nrows > 0 && DDMFile.Length < (long)this._ncols * this._nrows * sizeof(short))
					throw new EndOfStreamException();

				// First pass only finds the lowest and highest height, for scaling in the second
				// pass.
				for(int row = 0; row < this._nrows; row++)
				{
					for (int col = 0; col < this._ncols; col++)
					{
						short height = DDMbinReader.ReadInt16();
						if (height < Hmin)
							Hmin = height;
						if (height > Hmax)
							Hmax = height;
					}
				}

				// Rewinds so the second pass reads the same heights from the start.
				DDMFile.Position = 0;
				//An image of n rows and m coloumns requires n * (m + m % 4) * 3 bytes (each rows gets filled until its length is divisable by 4)
				int fillBytes = this._ncols % 4;
				int rowBytes = (this._ncols + fillBytes) * 3;
				byte[] image = new byte[rowBytes * _nrows];
				int Writepos = 0;
			
				for (int row = 0; row < this._nrows; row++)
				{
					// Each row starts by skipping fillBytes padding bytes, which keep their
					// default zero.
					Writepos += fillBytes;
					for (int col = 0; col < this._ncols; col++)
					{
						// Heights are scaled linearly into 0..255: with Hmin 100 and Hmax 300, a
						// height of 200 gives (100 * 255) / 200 = 127. A grid of a single repeated
						// height is drawn black.
						byte height = (byte)((DDMbinReader.ReadInt16() - Hmin) * 255 / Math.Max(Hmax - Hmin, 1));
						// The same value goes into all three colour bytes, so the pixel is grey.
						for (int i = 0; i < 3; i++)
						{
							image[Writepos] = height;
							Writepos++;
						}
					}					
				}

				imageByteArray imagecreator = new imageByteArray();
				Bitmap outbitmap = imagecreator.ByteArrayToBitmap(image, this._ncols, this._nrows);

				return outbitmap;
			}
			finally
			{ 
				if (DDMFile != null) DDMFile.Dispose(); 
			}
		}

		public string savetoXYZ()
		{
			// Uses the file name stored by readDDMHeader, not an argument.
			FileStream DDMFile = new FileStream(_filename, FileMode.Open, FileAccess.Read);

			try
			{
				BinaryReader DDMbinReader = new BinaryReader(DDMFile);
				// The output has the grid file's name with a .xyz extension and is overwritten if
				// present.
				StreamWriter XYZWriter = File.CreateText(Path.ChangeExtension(_filename, ".xyz"));
				string output = "Ok";
				double x = 0.0, y = 0.0;

				for (int row = 0; row < this._nrows; row++)
				{
					// Y falls by one cell size per row starting from Ymax, while x rises from
					// Xmin.
					y = this._ymax - (row * this._gridsize);
					for (int col = 0; col < this._ncols; col++)
					{
						x = this._xmin + (col * this._gridsize);
						try
						{
							short height = DDMbinReader.ReadInt16();
							// Each cell becomes one "x, y, height" line, with invariant-culture
							// decimal points.
							XYZWriter.WriteLine(x.ToString(CultureInfo.InvariantCulture) + ", " + y.ToString(CultureInfo.InvariantCulture) + ", " + height);
						}
						catch (IOException ex)
						{
							output = ex.Message;
							XYZWriter.Close();
							return output;
						}
					}
				}

				XYZWriter.Flush();
				XYZWriter.Close();
				return output;
			}
			finally
			{
				if (DDMFile != null) DDMFile.Dispose();
			}
		}
	}
}
