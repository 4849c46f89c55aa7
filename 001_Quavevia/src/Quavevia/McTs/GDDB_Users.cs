/*
 * Maps the DB_Users sheet to column letters. Name is B and Lastname is C, so column order differs
 * from declaration order, and no constant uses column E.
 */
namespace Quavevia.McTs
{
	public static class GDDB_Users
	{
		public const string SheetTitle = "DB_Users";

		public const string HID = "A";

		public const string Lastname = "C";

		public const string Name = "B";

		public const string Nickname = "D";

		public const string Company = "F";

		public const string Email = "G";

		public const string Telephone = "H";

		public const string Skype = "I";
	}
}
