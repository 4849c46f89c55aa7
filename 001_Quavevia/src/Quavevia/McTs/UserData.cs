/*
 * A value type for one user's contact record with a KeyID, convertible to and from Mc_Class. One
 * constructor takes an Mc_Class and ToMc_Class returns one, and GetKeyID has an overload for
 * either form.
 */
using TeldeNo;
using System.Runtime.Versioning;

namespace Quavevia.McTs
{
	public struct UserData
	{
		private string name;

		private string lastname;

		private string nickname;

		private string keyId;

		private string company;

		private string email;

		private string telephone;

		private string skype;

		public string Name
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Lastname
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Nickname
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string KeyID
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Company
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Email
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Telephone
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Skype
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// This constructor takes no key id, so keyId keeps its default. The : this() call
		/// zero-initialises every field before the body runs, as a struct constructor requires.
		/// </summary>
		public UserData(string name, string lastname, string nickname, string company, string email, string telephone, string skype)
			: this()
		{
		}

		public UserData(Mc_Class mcclass)
			: this()
		{
		}

		public static string GetKeyID(UserData udata)
		{
			return null;
		}

		public static string GetKeyID(Mc_Class mcclass)
		{
			return null;
		}

		public static Mc_Class ToMc_Class(UserData udata)
		{
			return null;
		}
	}
}
