/*
 * Keeps the task list in Revit extensible storage. The constructor receives a DataStorage element,
 * and Tasks exposes the list of Task objects. The private helpers each pair a SchemaBuilder or a
 * DataStorage element with a TaskField or UserField value and a field name.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System.Collections.Generic;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Autodesk.Revit.DB;

namespace Quavevia.McTs
{
	public partial class DataBase
	{
		/// <summary>
		/// Task here resolves to Quavevia.McTs.Task, not the threading type imported above.
		/// </summary>
		private readonly List<Task> tasks;

		private readonly DataStorage dataStorage;

		public List<Task> Tasks => null;

		private DataStorage GetDataStorage()
		{
			return null;
		}

		public DataBase(DataStorage ds)
		{
		}

		private FieldBuilder AddTaskField(SchemaBuilder builder, TaskField field, string fieldName)
		{
			return null;
		}

		private FieldBuilder AddUserField(SchemaBuilder builder, UserField field, string fieldName)
		{
			return null;
		}

		public Schema CreateOrGetSchemaUser()
		{
			return null;
		}

		private string ReadUserField(DataStorage storage, UserField field)
		{
			return null;
		}

		private string ReadTaskField(DataStorage storage, TaskField field)
		{
			return null;
		}

		public string TaskGuid(DataStorage dataStorage)
		{
			return null;
		}

		public List<DataStorage> GetItems(Task task)
		{
			return null;
		}

		/// <summary>
		/// UserField is private, so only this class can name user fields. Name starts at 1, not 0,
		/// so default(UserField) matches no member.
		/// </summary>
		private enum UserField
		{
			Name = 1
		}
	}
}
