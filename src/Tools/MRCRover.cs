namespace MarsRoverCenterLibrary.Tools
{
    /// <summary>
    /// Base of the rover classes; each rover is known by its number ID from the constant manager.
    /// </summary>
    internal class MRCRover
    {
        protected int _number_id;

        public MRCRover(int p_number_id)
        {
            _number_id = p_number_id;
        }
    }
}
