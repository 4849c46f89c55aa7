namespace TeldeNo
{
    public static class Mc_Color
    {
        /// <summary>Puts the schedule colour legend picture in place; no picture ships with the add-in, so there is none to place.</summary>
        public static void SetImageToSchedule() { }
    }
}
