/// <summary>
/// Enumerates eight button content kinds, numbered 0 to 7, with None as the default.
/// </summary>
public enum TypeButtonContent
{
	None = 0,
	Assembly_Parameters = 1,
	Assembly = 2,
	html = 3,
	create_instance = 4,
	url = 5,
	PostCommand = 6,
	Insert = 7
}
