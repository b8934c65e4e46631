namespace MarsRoverCenterLibrary.CustomUserControl
{
	// This enum is used to specify which direction to draw the gradient.
	public enum GradientMode
	{
		/// <summary>
		/// The gradient directions a caller can choose; Center variants are not further defined
		/// here.
		/// </summary>
		Vertical,			
		VerticalCenter,	
		Horizontal,		
		HorizontalCenter,
		Diagonal
	}; 
}
