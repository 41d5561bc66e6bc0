using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace IxsaNo
{
	/// <summary>
	/// Resamples an image to the print size and adjusts its saturation and brightness. The bitmap
	/// is a copy, so the source image can be disposed.
	/// </summary>
	class ImageManager
	{
		private Bitmap _bitmap;

		public ImageManager(Image img, Int32 width, Int32 height)
		{
			_bitmap = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(_bitmap))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(img, 0, 0, width, height);
			}
		}

		public Bitmap Bitmap
		{
			get { return _bitmap; }
		}

		/// <summary>
		/// Saturation from 0 (gray) to 10 (unchanged), brightness from 0 (unchanged) to 10 (white).
		/// </summary>
		public void SetSB(Int32 saturation, Int32 brightness)
		{
			float s = saturation / 10f;
			float b = brightness / 10f;
			// Luminance weights of red, green and blue for the gray part.
			float lr = (1 - s) * 0.3086f, lg = (1 - s) * 0.6094f, lb = (1 - s) * 0.0820f;
			ColorMatrix cm = new ColorMatrix(new float[][] {
				new float[] { lr + s, lr, lr, 0, 0 },
				new float[] { lg, lg + s, lg, 0, 0 },
				new float[] { lb, lb, lb + s, 0, 0 },
				new float[] { 0, 0, 0, 1, 0 },
				new float[] { b, b, b, 0, 1 } });

			Bitmap bm = new Bitmap(_bitmap.Width, _bitmap.Height);
			using (ImageAttributes ia = new ImageAttributes())
			using (Graphics g = Graphics.FromImage(bm))
			{
				ia.SetColorMatrix(cm);
				g.DrawImage(_bitmap, new Rectangle(0, 0, bm.Width, bm.Height), 0, 0, _bitmap.Width, _bitmap.Height, GraphicsUnit.Pixel, ia);
			}
			_bitmap.Dispose();
			_bitmap = bm;
		}
	}
}
