using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;

namespace Cytatra.VendSys.Core
{
	/// <summary>
	/// Methods for manipulating images.
	/// </summary>
	public static class ImageHelper
	{

		/// <summary>
		/// This draws the source image within the destination preserving the source images aspect ratio.
		/// It can leave space around one side.
		/// </summary>
		/// <param name="g">The Graphics context to draw to.</param>
		/// <param name="source">The source image.</param>
		/// <param name="dest">The destination rectangle.</param>
		/// <param name="padding">The padding left in between the sides of the image.</param>
		public static void DrawImage(Graphics g, Image source, RectangleF dest, int padding)
		{
			float scale = 1.0F;
			// Scaling uses whichever side of the destination constrains the image most,
			// so the image always fits inside the destination.
			if (dest.Height * source.Width > dest.Width * source.Height)
				scale = dest.Width / source.Width;
			else
				scale = dest.Height / source.Height;

			int destXoffset = padding;
			int destYoffset = padding;
			// The padding is taken off both sides of the scaled size, so a padding above half the
			// scaled size gives a negative width.
			int destWidth = ((int)(source.Width * scale)) - padding * 2;
			int destHeight = ((int)(source.Height * scale)) - padding * 2;

			if (dest.Width * source.Height > dest.Height * source.Width)
			{
				destYoffset = padding;
				destXoffset = (int)(dest.Width / 2) - (destWidth / 2);
			}
			else
			{
				destYoffset = (int)(dest.Height / 2) - (destHeight / 2);
				destXoffset = padding;
			}

			g.DrawImage(source,
				dest.Left + destXoffset,
				dest.Top + destYoffset,
				destWidth,
				destHeight);
		}

		/// <summary>
		/// How DrawImage places an image in its rectangle.
		/// </summary>
		public enum PlaceImages
		{
			/// <summary>Shrinks an image larger than the rectangle to fit it, keeping its aspect
			/// ratio, and centres it; a smaller image is centred at its own size.</summary>
			ScaleOrCenter
		}

		public static void DrawImage(Graphics g, Image source, RectangleF dest, PlaceImages placement)
		{
			float scale = Math.Min(1.0F, Math.Min(dest.Width / source.Width, dest.Height / source.Height));
			float width = source.Width * scale;
			float height = source.Height * scale;
			g.DrawImage(source, dest.Left + (dest.Width - width) / 2, dest.Top + (dest.Height - height) / 2, width, height);
		}

		/// <summary>
		/// A wrapper for <see cref="ResizeImage(Image, int, int, bool)"/> that uses the original aspect ratio to set the width.
		/// </summary>
		/// <param name="image"></param>
		/// <param name="maxWidth"></param>
		/// <param name="maxHeight"></param>
		/// <returns></returns>
		public static Image GetThumbnail(Image image, int maxWidth, int maxHeight)
		{
			return ResizeImage(image, maxWidth, maxHeight, true);
		}

		/// <summary>
		/// Scales an image to fit the given size, keeping its aspect ratio and centering it on a white background.
		/// </summary>
		/// <param name="image"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="onlyResizeIfWider"></param>
		/// <returns></returns>
		public static Image ResizeImage(Image image, int width, int height, bool onlyResizeIfWider)
		{
			//This was used because the UPS thumbnails were disproportional
			Image returnImage = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(returnImage))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.SmoothingMode = SmoothingMode.HighQuality;
				g.PixelOffsetMode = PixelOffsetMode.HighQuality;
				g.CompositingQuality = CompositingQuality.HighQuality;

				//Find out side needs to shrink most. 
				double width_percent = (double)width / (double)image.Width;
				double height_percent = (double)height / (double)image.Height;

				//Use the smaller number because it shrinks the true image. 
				double percent = width_percent < height_percent ? width_percent : height_percent;

				//Get height and width to resize to.
				int resizedHeight = Convert.ToInt32(image.Height * percent);
				int resizedWidth = Convert.ToInt32(image.Width * percent);

				//Get the offset on the x and y.
				int x = Convert.ToInt32((width - image.Width * percent) / 2);
				int y = Convert.ToInt32((height - image.Height * percent) / 2);

                // The white fill shows in the bands left uncovered around the centered image.
                g.Clear(Color.White);
				g.DrawImage(image, x, y, resizedWidth, resizedHeight);
			}
			return returnImage;
		}

		/// <summary>
		/// Convert an image to a byte array.
		/// </summary>
		/// <param name="image"></param>
		/// <returns></returns>
		public static byte[] GetBytes(Image image)
		{
			MemoryStream s = new MemoryStream();
			// Always PNG, whatever format the image was loaded from.
			image.Save(s, ImageFormat.Png);
			return s.ToArray();
		}
	}
}
