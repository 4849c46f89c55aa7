namespace TeldeNo
{
    /// <summary>An element link kept by keys only (for storage): the element's UniqueId and its document's title.</summary>
    public partial class ElementLink
    {
        public ElementLink() { }
        public string UniqueId { get; set; }
        public string DocId { get; set; }
    }
}
