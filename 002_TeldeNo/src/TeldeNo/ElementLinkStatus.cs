namespace TeldeNo
{
    public partial class ElementLink
    {
        /// <summary>Whether the link is active (set when its tree node is checked).</summary>
        public bool Status { get; set; }
    }
}
