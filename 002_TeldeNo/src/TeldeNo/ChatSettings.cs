/*
 * Plain settings holder: a path and two time strings, none parsed or checked.
 */
using System.IO;

namespace TeldeNo
{
	public class ChatSettings
	{
		public string Path { get; set; }
		public string TimeUpdate { get; set; }
		public string TimeToast { get; set; }
	}
}
