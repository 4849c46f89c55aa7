/*
 * Holds one task in a Revit document: its Guid, users with their access, groups, user types, task
 * items, status, the Document and its link instances. The two constructors take the users either
 * as a UserItem list or as a User list. AddUser, DeleteUser and AddItem each take a single User or
 * TaskItem.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Quavevia;
using Autodesk.Revit.DB;

namespace Quavevia.McTs
{
	/// <summary>
	/// Inside Quavevia.McTs this name hides System.Threading.Tasks.Task, because types of the
	/// enclosing namespace win over using directives.
	/// </summary>
	public class Task
	{
		/// <summary>
		/// guid, groups and userTypes are readonly, so only a constructor can assign them, and
		/// their properties have no setters; the list contents can still change.
		/// </summary>
		private readonly Guid guid;

		private List<UserItem> users;

		private readonly List<string> groups;

		private readonly List<UserType> userTypes;

		private TaskUserAccess userType;

		private List<TaskItem> items;

		private TaskStatus status;

		private Document document;

		private List<LinkInstance> linkInstances;

		public Guid Guid => default(Guid);

		public List<UserItem> Users
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public List<string> Groups => null;

		public List<UserType> UserTypes => null;

		public TaskUserAccess UserType
		{
			get
			{
				return default(TaskUserAccess);
			}
			set
			{
			}
		}

		public List<TaskItem> Items
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public TaskStatus Status
		{
			get
			{
				return default(TaskStatus);
			}
			set
			{
			}
		}

		public Document Document
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public List<LinkInstance> LinkInstances
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public void AddItem(TaskItem ti)
		{
		}

		public void AddUser(User user)
		{
		}

		public void DeleteUser(User user)
		{
		}

		/// <summary>
		/// This overload of AddUser also takes a UserAccessStatus, unlike the one-argument form.
		/// </summary>
		public void AddUser(User user, UserAccessStatus status)
		{
		}

		public Task(List<UserItem> users)
		{
		}

		public Task(List<User> users)
		{
		}
	}
}
