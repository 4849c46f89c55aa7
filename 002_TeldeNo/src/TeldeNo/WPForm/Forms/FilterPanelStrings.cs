namespace TeldeNo.WPForm.Forms
{
    /// <summary>Texts of the filter windows.</summary>
    internal static class GlobalStrings
    {
        public const string Tabs_CreateGraphicalDisplay_Filter = "Create graphical display filter";
        public const string SetColumnFact_CreateNavigatorItems_1 = "The list could not be built.";
    }

    internal static class ApiRes
    {
        public const string InformationText = "Information";
    }

    /// <summary>Names of the header entries of the filter panel.</summary>
    internal static class RevitSet
    {
        public const string FILTER_PANEL_ITEM_CATEGORY = "Categories";
        public const string FILTER_PANEL_ITEM_FILTERS = "Filters";
        public const string FILTER_PANEL_SORT_CATEGORIES = "Sort categories";
    }
}
