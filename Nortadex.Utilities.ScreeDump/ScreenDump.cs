/*
 * Captures a rectangle of the screen into a bitmap, which is rotated 90 degrees when the
 * orientation is horizontal. The bitmap is then either saved in a chosen format or printed.
 * Printing first saves the capture as tmp.bmp in the working directory. A PrintDocument page
 * handler reloads that file and scales it to fit the margins, while the caller polls a flag until
 * the end-of-print handler clears it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing; 
using System.Threading; 

namespace Nortadex.Utilities.ScreeDump
{
	public class ScreenDump
	{
		private bool printing = false;
		
		public void Print(string printer, Point startPoint, int width, int height, string orientation)
		{	
			Save(startPoint, width, height, "tmp", ImageFormat.Bmp, orientation);
			
			printing = true;
			PrintDocument pdoc = new PrintDocument(); 
			pdoc.PrintPage += new PrintPageEventHandler(printImage);
			pdoc.EndPrint += new PrintEventHandler(printImageEnd);
			pdoc.PrinterSettings.PrinterName = printer; 
			pdoc.Print();			
			
			// Blocks the caller, checking every 100 ms, until printImageEnd sets printing to
			// false.
			while(printing)
			{
				System.Threading.Thread.Sleep(100);
			}
		}
				
		public void Save(Point startPoint,int width, int height, string file,ImageFormat format, string orientation)
		{			
			using(Bitmap image = new Bitmap(width, height))
			{
				using(Graphics g = Graphics.FromImage(image))
				{
					g.CopyFromScreen(startPoint, Point.Empty, new Size(width, height));
				}
				
				// The comparison ignores case; any other orientation value leaves the capture
				// unrotated.
				if(orientation.ToUpper() == "HORIZONTAL")
					image.RotateFlip(RotateFlipType.Rotate90FlipNone);
				
				// A format other than these four writes no file.
				if(format == ImageFormat.Bmp)
				{
					image.Save(file + ".bmp", ImageFormat.Bmp);
				}
				else if(format == ImageFormat.Jpeg)
				{
					image.Save(file + ".jpeg", ImageFormat.Jpeg);
				}
				else if(format == ImageFormat.Png)
				{
					image.Save(file + ".png", ImageFormat.Png);
				}
				else if(format == ImageFormat.Wmf)
				{
					image.Save(file + ".wmf", ImageFormat.Wmf);
				}
			}
		}
		
		private void printImage(object sender, PrintPageEventArgs e)
		{
			float scaleX = 1.0f;
			float scaleY = 1.0f;
			float factor = 1.0f;
		    float x = e.MarginBounds.Left;
		    float y = e.MarginBounds.Top;
		    float w = e.MarginBounds.Width;
		    float h = e.MarginBounds.Height;
		    Image image = Image.FromFile("tmp.bmp");
		            
		    int imgHeight = image.Height;
		    int imgWidth = image.Width;
		            
		    if (w < imgWidth) {
		          scaleX = w / imgWidth;
		     }
		     if (h < imgHeight) {
		          scaleY = h / imgHeight;
		     }
		     // Taking the smaller factor keeps the aspect ratio: margins of 600x800 and an image
		     // of 1200x1000 give 0.5 and 0.8, so 0.5.
		     factor = (scaleX < scaleY) ? scaleX : scaleY;
		     e.Graphics.ScaleTransform(factor, factor);
		     e.Graphics.DrawImage(image, x, y);
		     image.Dispose();
		}
		
		private void printImageEnd(object sender, PrintEventArgs e)		
		{
			printing = false;
		}
	}
}
