/*
 * Maps between the forms used for a rover: numeric IDs 1 and 2, names OPPORTUNITY and SPIRIT,
 * letters A and B, and mission names MER1 and MER2. Lookups from numbers or letters throw on an
 * unknown value, while lookups from names return 0 or an empty string.
 */
using System;

namespace MarsRoverCenterLibrary.Tools
{
    class MRCConstManager
    {
        /// <summary>
        /// Public and writable; every lookup compares against their current values.
        /// </summary>
        public static int OpportunityNumberID = 1;
        public static int SpiritNumberID = 2;

        public static string GetRoverNameByNumberID(string p_rover_number)
        {
            // Convert.ToInt32 throws on non-numeric text and turns null into 0, which the lookup
            // then rejects.
            return GetRoverNameByNumberID(Convert.ToInt32(p_rover_number));
		}

        public static string GetRoverNameByNumberID(int p_rover_number)
        {
            if (p_rover_number == OpportunityNumberID)
                return "OPPORTUNITY";
            else if(p_rover_number == SpiritNumberID)
                return "SPIRIT";
            else
                throw (new Exception("Rover Number not exist"));
        }

        public static string GetRoverNameByCaracterID(string p_rover_caracter_id)
        {
            // The match is exact and case-sensitive, so a lower-case "a" throws.
            if (p_rover_caracter_id == "A")
                return "OPPORTUNITY";
            else if (p_rover_caracter_id == "B")
                return "SPIRIT";
            else
                throw (new Exception("Rover Number not exist"));
        }


        public static int GetRoverNumberIDByName(string p_rover_name)
		{
			// Upper-casing makes name matching case-insensitive, so "Spirit" returns 2; a null
			// name throws on ToUpper.
			string lRoverNameUpper = p_rover_name.ToUpper();

			if (lRoverNameUpper == "OPPORTUNITY")
				return OpportunityNumberID;
			else if (lRoverNameUpper == "SPIRIT")
				return SpiritNumberID;
			else
				return 0;
		}

        public static int GetRoverNumberIDByMissionName(string p_rover_name)
        {
            string lRoverNameUpper = p_rover_name.ToUpper();

            if (lRoverNameUpper == "MER1")
                return OpportunityNumberID;
            else if (lRoverNameUpper == "MER2")
                return SpiritNumberID;
            else
                return 0;
		}

        public static string GetRoverCaracterIDByName(string p_rover_name)
		{
			string lRoverNameUpper = p_rover_name.ToUpper();

			if (lRoverNameUpper == "OPPORTUNITY")
				return "A";
			else if (lRoverNameUpper == "SPIRIT")
				return "B";
			else
				return "";
		}

    }
}
