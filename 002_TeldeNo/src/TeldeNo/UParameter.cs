using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;
using System.Windows.Controls;

namespace TeldeNo
{
	/// <summary>
	/// Provides parameter class
	/// </summary>
	public class UParameter
	{
		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		/// <value>Id.</value>
		public string Id { get; set; } = null;
		/// <summary>
		/// Gets or sets the type
		/// </summary>
		/// <value>Type.</value>
		public UParameterType Type { get; set; }
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>Name.</value>
		public string Name { get; set; }
		/// <summary>
		/// Gets or sets the comments.
		/// </summary>
		/// <value>Comments.</value>
		public string Comments { get; set; }
		/// <summary>
		/// Gets or sets the default value
		/// </summary>
		/// <value>Default.</value>
		public string Default { get; set; }
		/// <summary>
		/// Gets or sets the russian language.
		/// </summary>
		/// <value>Russian.</value>
		public string Russian { get; set; }
		/// <summary>
		/// Gets or sets the english(usa) language.
		/// </summary>
		/// <value>English USA.</value>
		public string English_USA { get; set; }
		/// <summary>
		/// Gets or sets the english(gb) language.
		/// </summary>
		/// <value>English GB.</value>
		public string English_GB { get; set; }
		/// <summary>
		/// Gets or sets the german language.
		/// </summary>
		/// <value>German.</value>
		public string German { get; set; }
		/// <summary>
		/// Gets or sets the french language.
		/// </summary>
		/// <value>French.</value>
		public string French { get; set; }
		/// <summary>
		/// Gets or sets the czech language.
		/// </summary>
		/// <value>Czech.</value>
		public string Czech { get; set; }
		/// <summary>
		/// Gets or sets the polish language.
		/// </summary>
		/// <value>Polish.</value>
		public string Polish { get; set; }
		/// <summary>
		/// Gets or sets the hungarian language.
		/// </summary>
		/// <value>Hungarian.</value>
		public string Hungarian { get; set; }
		/// <summary>
		/// Gets or sets the dutch language.
		/// </summary>
		/// <value>Dutch.</value>
		public string Dutch { get; set; }
		/// <summary>
		/// Gets or sets the italian language.
		/// </summary>
		/// <value>Italian.</value>
		public string Italian { get; set; }
		/// <summary>
		/// Gets or sets the spanish language.
		/// </summary>
		/// <value>Spanish.</value>
		public string Spanish { get; set; }
		/// <summary>
		/// Gets or sets the japanese language.
		/// </summary>
		/// <value>Japanese.</value>
		public string Japanese { get; set; }
		/// <summary>
		/// Gets or sets the korean language.
		/// </summary>
		/// <value>Korean.</value>
		public string Korean { get; set; }
		/// <summary>
		/// Gets or sets the brazilian/portuguese language.
		/// </summary>
		/// <value>Brazilian.</value>
		public string Brazilian_Portuguese { get; set; }
		/// <summary>
		/// Gets or sets the chinese(simplified) language.
		/// </summary>
		/// <value>Chinese Simplified.</value>
		public string Chinese_Simplified { get; set; }
		/// <summary>
		/// Gets or sets the chinese(traditional) language.
		/// </summary>
		/// <value>Chinese Traditional.</value>
		public string Chinese_Traditional { get; set; }
		/// <summary>
		/// Gets or sets the 1 language.
		/// </summary>
		/// <value>The language1.</value>
		public string language1 { get; set; }
		/// <summary>
		/// Gets or sets the 2 language.
		/// </summary>
		/// <value>The language2.</value>
		public string language2 { get; set; }
		/// <summary>
		/// Gets or sets the 3 language.
		/// </summary>
		/// <value>The language3.</value>
		public string language3 { get; set; }
		/// <summary>
		/// Gets or sets the 4 language.
		/// </summary>
		/// <value>The language4.</value>
		public string language4 { get; set; }
		/// <summary>
		/// Gets or sets the 5 language.
		/// </summary>
		/// <value>The language5.</value>
		public string language5 { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="UParameter"/> class.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="comments">Parameter comments.</param>
		public UParameter(string name, string comments)
		{
			Name = name;
			Comments = comments;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UParameter"/> class.
		/// </summary>
		/// <param name="line">Line for parameter.</param>
		/// <param name="type">Parameter type.</param>
		public UParameter(string line, UParameterType type)
		{
			// Type.Column serves as a read cursor below and is advanced by each field read, so
			// after construction it no longer holds the starting column.
			Type = type;
			string[] sep = new string[] { ";" };
			// StringSplitOptions.None keeps empty fields, so every value stays at a fixed index
			// even when cells are blank. A line with too few fields throws
			// IndexOutOfRangeException.
			var values = line.Split(sep, StringSplitOptions.None);
			// On row 1 the name is taken one column to the right and passed through ToKeyString.
			// On other rows it is the raw value at the starting column.
			if (Type.Row == 1)
			{
				if (Type.Column == 83)
					Name = values[84].ToKeyString();
				if (Type.Column == 92)
					Name = values[93].ToKeyString();
			}
			else
			{
				if (Type.Column == 83)
					Name = values[83];
				if (Type.Column == 92)
					Name = values[92];
			}

			// This layout reads 17 consecutive fields, 83 to 99, with Russian first and Comments
			// fourth (index 86). When it ends, Column is 100, so the check for 92 below cannot
			// also match.
			if (Type.Column == 83)
			{
				// The first field of the line is the id in both layouts.
				Id = values[0];
				Russian = values[Type.Column++];
				English_USA = values[Type.Column++];
				English_GB = values[Type.Column++];
				Comments = values[Type.Column++];
				German = values[Type.Column++];
				French = values[Type.Column++];
				Czech = values[Type.Column++];
				Polish = values[Type.Column++];
				Hungarian = values[Type.Column++];
				Dutch = values[Type.Column++];
				Italian = values[Type.Column++];
				Spanish = values[Type.Column++];
				Japanese = values[Type.Column++];
				Korean = values[Type.Column++];
				Brazilian_Portuguese = values[Type.Column++];
				Chinese_Simplified = values[Type.Column++];
				Chinese_Traditional = values[Type.Column++];
			}
			// This layout starts at 92. English_GB is at 92 and Japanese is at 102; the next
			// field, at 103, is read as the parameter type.
			if (Type.Column == 92)
			{
				// The order of assignments here is the column order of this layout. Reordering any
				// line shifts every later field.
				Id = values[0];
				English_GB = values[Type.Column++];
				English_USA = values[Type.Column++];
				German = values[Type.Column++];
				Spanish = values[Type.Column++];
				French = values[Type.Column++];
				Italian = values[Type.Column++];
				Russian = values[Type.Column++];
				Brazilian_Portuguese = values[Type.Column++];
				Polish = values[Type.Column++];
				Chinese_Simplified = values[Type.Column++];
				Japanese = values[Type.Column++];
				// The type read here replaces Type, so the read cursor is carried over to it.
				var column = Type.Column;
				Type = values[column++].ToUParameterType();
				Type.Column = column;
				language1 = values[Type.Column++];
				language2 = values[Type.Column++];
				language3 = values[Type.Column++];
				language4 = values[Type.Column++];
				language5 = values[Type.Column++];
				Default = values[Type.Column++];
			}
		}
	}
}
