using System;

namespace TeldeNo
{
	/// <summary>
	/// Provides parameter class
	/// </summary>
	public class McParameter
	{
		/// <summary>
		/// Gets or sets the parameter host(instance/type).
		/// </summary>
		/// <value>Parameter host.</value>
		public ParameterHost Host { get; set; }
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>Name.</value>
		public string Name { get; set; }
		/// <summary>
		/// Gets or sets the tooltip.
		/// </summary>
		/// <value>Tooltip.</value>
		public string ToolTip { get; set; }
		/// <summary>
		/// Gets or sets the unit (filter templates keep "name;unit" pairs).
		/// </summary>
		/// <value>Unit.</value>
		public string Unit { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="McParameter"/> class.
		/// </summary>
		/// <param name="_Host">Parameter host.</param>
		/// <param name="_Name">Parameter name.</param>
		/// <param name="_ToolTip">Parameter tooltip.</param>
		public McParameter(string _Name, ParameterHost _Host, string _ToolTip)
		{
			Host = _Host;
			Name = _Name;
			ToolTip = _ToolTip;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="McParameter"/> class from a filter template's name and unit.
		/// </summary>
		public McParameter(string _Name, string _Unit)
		{
			Name = _Name;
			Unit = _Unit;
			ToolTip = "";
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="McParameter"/> class.
		/// </summary>
		/// <param name="line">Line for parameter.</param>
		public McParameter(string line)
		{
			// Only the first two fields are read. Any further fields in the line are ignored.
			string[] sep = new string[] { ";" };
			var values = line.Split(sep, StringSplitOptions.None);

			// The first field must be an integer naming a ParameterHost member. Non-numeric text
			// makes Convert.ToInt32 throw FormatException.
			Host = (ParameterHost)Convert.ToInt32(values[0]);
			Name = values[1];
			// The line carries no tooltip, so it is set to empty rather than left null.
			ToolTip = "";
		}		
	}
}
