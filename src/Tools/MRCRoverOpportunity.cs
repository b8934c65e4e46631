/*
 * Rover subclass that only passes OpportunityNumberID to MRCRover.
 */
namespace MarsRoverCenterLibrary.Tools
{
    class MRCRoverOpportunity : MRCRover
    {
        public MRCRoverOpportunity()
            : base(MRCConstManager.OpportunityNumberID)
        {
        }
    }
}
