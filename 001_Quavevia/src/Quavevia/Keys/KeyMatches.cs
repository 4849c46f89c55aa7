namespace Quavevia.Keys
{
    /// <summary>The matches between the model's keys and the key workbook's records.</summary>
    public class KeyMatches
    {
    }
}
