/*
 * Two WPF windows. ChatMessages holds a nested ItemLb class that bound controls can watch for
 * property changes, and its cancel handler closes the window. ComboBoxComplete opens its combo
 * box's drop-down list whenever a key is released inside it.
 */
using Autodesk.Revit.Exceptions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace TeldeNo.WPForm.Forms
{
	public class ChatMessages : Window
	{
		/// <summary>
		/// Each setter stores the new value and raises PropertyChanged only when it differs from
		/// the stored one, so bound controls refresh on real changes only.
		/// </summary>
		public class ItemLb : INotifyPropertyChanged
		{
			private string _name;

			private string _nameENG;

			private string _description;

			private ImageSource _image;

			public string tName
			{
				get
				{
					return _name;
				}
				set
				{
					if (value != _name)
					{
						_name = value;
						NotifyPropertyChanged();
					}
				}
			}

			public string tNameENG
			{
				get
				{
					return _nameENG;
				}
				set
				{
					if (value != _nameENG)
					{
						_nameENG = value;
						NotifyPropertyChanged();
					}
				}
			}

			public ImageSource Image
			{
				get
				{
					return _image;
				}
				set
				{
					// ImageSource does not overload !=, so this compares references: assigning a
					// different object with the same picture still raises the event.
					if (value != _image)
					{
						_image = value;
						NotifyPropertyChanged();
					}
				}
			}

			public string Description
			{
				get
				{
					return _description;
				}
				set
				{
					if (value != _description)
					{
						_description = value;
						NotifyPropertyChanged();
					}
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// CallerMemberName makes the compiler pass the calling property's name, for example
			/// "tName" from tName's setter. When no handler is attached, nothing is raised.
			/// </summary>
			private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
			{
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}

		private Window _window = null;

		public static int index_image_default = -1;

		private ObservableCollection<ItemLb> _models;

		internal ObservableCollection<JChatMessage> messages;

		internal ScrollViewer scroll;

		internal ItemsControl MessagesItemsCtrl;

		internal ListView chatListView;

		internal ItemsControl UserList;

		internal TextBox messageTextBox;

		public ChatMessages(List<Quavevia.Revit.DB.McxComments.McComment> lst_comments)
		{
		}

		/// <summary>
		/// A closed WPF Window cannot be shown again, so reopening needs a new ChatMessages.
		/// </summary>
		private void CancelB_Click(object sender, MouseButtonEventArgs e)
		{
			Close();
		}

		private void InitializeUser()
		{
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
		}

		private void SendMessage(object sender, RoutedEventArgs e)
		{
		}

		private void ClearButton_Click(object sender, RoutedEventArgs e)
		{
		}

		public ObservableCollection<ItemLb> Models
		{
			get
			{
				return _models;
			}
			set
			{
			}
		}

		private void chatListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}
	}
	public class ComboBoxComplete : Window
	{
		internal ComboBox comboBox1;

		public ComboBoxComplete()
		{
		}

		/// <summary>
		/// PreviewKeyUp fires for every key release inside comboBox1, so the list reopens after
		/// each typed character.
		/// </summary>
		private void comboBox1_PreviewKeyUp(object sender, KeyEventArgs e)
		{
			comboBox1.IsDropDownOpen = true;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
		}
	}
}
