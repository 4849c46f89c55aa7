namespace TeldeNo
{
    /// <summary>
    /// Settings the opening and room helpers read.
    /// </summary>
    public static class OPTIONS
    {
        public static class GENERAL_SETTINGS
        {
            /// <summary>Sample points per millimetre of height when an opening is matched to a room.</summary>
            public static double MES_COLUMN_COUNT_POINTS = 1;

            /// <summary>Whether a ray from an element ends at the column it meets.</summary>
            public static bool MES_COLLECTOR_COLUMNS_series = false;
        }
    }
}
