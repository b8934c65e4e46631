/*
 * Picks an image loader from the uppercased file extension and returns a Bitmap, or null for
 * unsupported names.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace MarsRoverCenterLibrary.Tools
{
	/// <summary>
	/// Summary description for ImageLoader.
	/// </summary>
	internal class MRCImageLoader
	{
		public static Bitmap LoadImage( String p_filename )
		{
			String _s = Path.GetFileName( p_filename );
			_s = _s.ToUpper();
            
			String _ext = Path.GetExtension( _s );
			_ext = _ext.ToUpper();
			switch( _ext )
			{
				case ".JPG" :
					using (Image _img = new Bitmap(p_filename))
						return new Bitmap(_img);
				case ".TIF" :
					using (Image _tif = new Bitmap(p_filename))
						return new Bitmap(_tif);
				// For a name like site.img.gz, removing .GZ leaves SITE.IMG, whose .IMG extension
				// routes to LoadIMG with true; any other inner extension falls through to null.
				case ".GZ" :
					String _s3 = _s.Replace( ".GZ","").ToUpper();
					String _ext3 = Path.GetExtension(_s3);						
					String _format = _ext3.ToUpper();
					switch (_format)
					{
						case ".IMG":
							return MRCImg.LoadIMG( p_filename , true );
					}
					break;
				case ".IMG" :
					return MRCImg.LoadIMG( p_filename , false );
			}
			return null;
		}
	}
}
