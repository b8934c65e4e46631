namespace MarsRoverCenterLibrary.Tools
{
	/// <summary>
	/// Summary description for DnDFile.
	/// </summary>
	internal class MRCFile
	{
		/// <summary>
		/// Holds the full path of a file carried by drag and drop.
		/// </summary>
		private string _filename = "";

		public MRCFile( string p_filename_with_path )
		{
			_filename = p_filename_with_path;
		}

		public string Filename 
		{
			get { return _filename; }
		}
	}
}
