namespace MarsRoverCenterLibrary.Tools
{
	/// <summary>
	/// Summary description for MRCRoverSprit.
	/// </summary>
	internal class MRCRoverSpirit : MRCRover
	{
		/// <summary>
		/// A rover built with the Spirit identifier from the constant manager.
		/// </summary>
		public MRCRoverSpirit() : base( MRCConstManager.SpiritNumberID )
		{
			
		}
	}
}
