/*
 * Window with a settable collection of directory items, each pairing a name with an observable
 * list of Bar objects that wrap a FileInfo; the code-behind only stores and returns the
 * collection.
 */
using TeldeNo;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using FileModels;

namespace TeldeNo.WPForm
{
	public partial class Form_ListDirectories : Window
	{
		private ObservableCollection<DirectoryItem> fileList;

		public Form_ListDirectories()
		{
			this.InitializeComponent();
		}

		internal ObservableCollection<DirectoryItem> FileList
		{
			get
			{
				return this.fileList;
			}
			set
			{
				this.fileList = value;
			}
		}
	}
}
namespace FileModels
{
	using TeldeNo.WPForm;

	internal class DirectoryItem
	{
		public string Name { get; set; }

		public ObservableCollection<Bar> FileList { get; set; }

		public DirectoryItem()
		{
		}
	}
}
namespace TeldeNo.WPForm
{
	public class Bar
	{
		/// <summary>
		/// This property starts null, and the empty constructor leaves it unset until a caller
		/// assigns it.
		/// </summary>
		public FileInfo FileInfo { get; set; }

		public Bar()
		{
		}
	}
}
