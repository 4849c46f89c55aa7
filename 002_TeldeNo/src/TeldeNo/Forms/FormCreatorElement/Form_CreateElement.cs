/*
 * Builds a parameter formula string for a Revit element in a Windows Forms dialog. The constructor
 * gathers visible parameter names from the element's category, the element and its type into two
 * lists. It fills the parameter combo with those names and the category combo with categories that
 * pass IsProjectParameterAvailable, then preselects entries that match an incoming formula.
 * Picking a parameter writes a prefixed reference into the formula box, while check boxes, buttons
 * and key handlers append operators, literals and conditions. Text changes, a pick, leaving the
 * name box and the OK button all recompute _RESULT_FORMULA through FormulaGenerate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using TeldeNo.Tools;

namespace TeldeNo.Forms.FormCreatorElement;

public class Form_CreateElement : System.Windows.Forms.Form
{
	/// <summary>
	/// Latest output of FormulaGenerate; null after an exception, or after a type mismatch reported
	/// in non-OK mode.
	/// </summary>
	public string _RESULT_FORMULA;

	/// <summary>
	/// Visible parameter names collected in the constructor. The type list below gets the same
	/// names in the same order, so one combo index picks matching entries from both.
	/// </summary>
	public IList<string> _lst_params_inst;

	/// <summary>
	/// Backs the parameter combo's items and IsTypeParameter.
	/// </summary>
	public IList<string> _lst_params_type;

	public Element _elem;

	/// <summary>
	/// Target parameter name, taken from the instance list when a parameter is picked.
	/// FormulaGenerate reads its data type, and the name-box leave handler builds a reference from
	/// it.
	/// </summary>
	public string _Namepar;

	/// <summary>
	/// True only while comboBox1_SelectedIndexChanged writes the formula box, so the text-changed
	/// handler does not reset the combo selection that caused the write.
	/// </summary>
	private bool _comboWritesFormula;

	private IContainer components = null;

	private GroupBox groupBox2;

	private RichTextBox richTextBox8;

	private CheckBox Minus;

	private RichTextBox richTextBox11;

	private CheckBox Mult;

	private GroupBox groupBox3;

	private Label label4;

	private RichTextBox richTextBox7;

	private Button button2;

	private GroupBox groupBox4;

	private Label label5;

	private ComboBox comboBox1;

	private RichTextBox richTextBox1;

	private Label label6;

	private RichTextBox richTextBox2;

	private CheckBox Constant;

	public TextBox textBox_ParamCreateName;

	private Label label7;

	private CheckBox Conditional;

	private ToolTip toolTip1;

	private Button button4;

	private Button button3;

	private RichTextBox richTextBox9;

	private Label label8;

	/// <summary>
	/// Category picker; a selection here takes precedence over the formula box in FormulaGenerate.
	/// </summary>
	private ComboBox comboBox2;

	private GroupBox groupBox1;

	private CheckBox IfElse;

	private RichTextBox richTextBox3;

	private CheckBox If;

	private RichTextBox richTextBox4;

	private CheckBox AddBetweenTexts;

	private RichTextBox richTextBox5;

	private Label label2;

	private Button button1;

	private CheckBox checkBox1;

	public Form_CreateElement(Element elem, string name_par, string formula)
	{
		InitializeComponent();
		richTextBox1.Enabled = false;
		List<string> list = new List<string>();
		List<string> list2 = new List<string>();
		List<string> list3 = new List<string>();
		_elem = elem;
		// Offers only categories for which IsProjectParameterAvailable returns true, as enum
		// names. _elem must already be set, because that check reads it.
		list.AddRange(Enum.GetValues(typeof(BuiltInCategory)).Cast<BuiltInCategory>().ToList().FindAll((BuiltInCategory e) => IsProjectParameterAvailable(e))
			.Select((BuiltInCategory a) => a.ToString()));
		// The data-storage element maps to the project-information category. Any other element's
		// category id is converted to the enum.
		BuiltInCategory builtInCategory = ((Entity.Name.GetDataStorage(elem.Document).Id != elem.Id) ? (BuiltInCategory)elem.Category.Id.IntegerValue : BuiltInCategory.OST_ProjectInformation);
		// Hidden parameters are skipped in all four sources. Each visible name goes into both
		// lists, so a name found in several sources appears more than once.
		foreach (Parameter parameter in BuiltinParameterService.GetTypeParameters(builtInCategory).ToList())
		{
			if (!parameter.IsHidden())
			{
				list2.Add(parameter.Definition.Name);
				list3.Add(parameter.Definition.Name);
			}
		}
		foreach (Parameter parameter2 in BuiltinParameterService.GetInstanceParameters(builtInCategory).ToList())
		{
			if (!parameter2.IsHidden(builtInCategory))
			{
				list2.Add(parameter2.Definition.Name);
				list3.Add(parameter2.Definition.Name);
			}
		}
		foreach (Parameter item2 in elem.GetOrderedParameters().ToList())
		{
			if (!item2.IsHidden())
			{
				list2.Add(item2.Definition.Name);
				list3.Add(item2.Definition.Name);
			}
		}
		// An element without a type contributes no type parameters.
		foreach (Parameter item3 in elem.Document.GetElement(elem.GetTypeId())?.GetOrderedParameters().ToList() ?? new List<Parameter>())
		{
			if (!item3.IsHidden())
			{
				list2.Add(item3.Definition.Name);
				list3.Add(item3.Definition.Name);
			}
		}
		_lst_params_inst = list2;
		_lst_params_type = list3;
		comboBox2.Items.Clear();
		comboBox2.Items.AddRange(list.ToArray());
		comboBox1.Items.Clear();
		comboBox1.Items.AddRange(list3.ToArray());
		// A null formula leaves both combos unselected and the formula box empty.
		if (formula != null)
		{
			// The data-storage element id, as text, marks a project-parameter formula. The prefix
			// and id are stripped and the rest is looked up among the category names; a miss gives
			// index -1 and no selection.
			string text = Entity.Name.GetDataStorage(elem.Document).Id.IntegerValue.ToString();
			if (formula.Contains(text))
			{
				comboBox2.SelectedIndex = comboBox2.Items.IndexOf(formula.Replace("proj.param.", "").Replace(text, ""));
				richTextBox1.Text = formula;
			}
			else
			{
				// Cleared first so the "inst." branch can tell whether the "type." lookup found a
				// name.
				comboBox1.SelectedIndex = -1;
				if (formula.Contains("type."))
				{
					// For example "type.Elem.param.Width" looks up "Width". Setting the index runs
					// comboBox1_SelectedIndexChanged, which rewrites the formula box, so the
					// incoming formula is written back right after.
					int num = list2.IndexOf(formula.Replace("type.Elem.param.", ""));
					comboBox1.SelectedIndex = num;
					richTextBox1.Text = formula;
				}
				if (formula.Contains("inst.") && comboBox1.SelectedIndex == -1)
				{
					int num2 = list2.IndexOf(formula.Replace("inst.Elem.param.", ""));
					comboBox1.SelectedIndex = num2;
					richTextBox1.Text = formula;
				}
			}
		}
		// Written after the preselection so that name_par replaces whatever name the combo handler
		// put in the box.
		textBox_ParamCreateName.Text = name_par;
		textBox_ParamCreateName.Focus();
	}

	/// <summary>
	/// CheckedChanged fires on both checking and unchecking, so every toggle appends the operator
	/// text from richTextBox8 plus a space to the end of the formula.
	/// </summary>
	private void Minus_CheckedChanged(object sender, EventArgs e)
	{
		richTextBox1.Text = richTextBox1.Text + richTextBox8.Text + " ";
	}

	private void Mult_CheckedChanged(object sender, EventArgs e)
	{
		richTextBox1.Text = richTextBox1.Text + richTextBox11.Text + " ";
	}

	private bool IsInstanceParameter(string name)
	{
		return _lst_params_inst.Contains(name);
	}

	private bool IsTypeParameter(string name)
	{
		return _lst_params_type.Contains(name);
	}

	/// <summary>
	/// A category qualifies when its enum name starts with "OST_" and either the element has a
	/// parameter named "param.&lt;category&gt;" or a parameter id resolves for the generated
	/// storage key. For OST_Walls the key source is "proj.param.param.&lt;storage
	/// id&gt;.param.OST_Walls". Any exception counts as unavailable.
	/// </summary>
	private bool IsProjectParameterAvailable(BuiltInCategory category)
	{
		try
		{
			string storage = UniqueIdGeneratorService.GetStorage($"proj.param.param.{Entity.Name.GetDataStorage(_elem.Document).Id.IntegerValue}.param.{category}");
			bool num = _elem.GetParameterFromName($"param.{category}").HasValue || UniqueIdHelper.GetParameterId(_elem.Document, storage).HasValue;
			bool flag = category.ToString().StartsWith("OST_");
			return num && flag;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Clearing the category selection reaches this handler with nothing selected, which is
	/// ignored.
	/// </summary>
	private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (comboBox2.SelectedItem == null)
		{
			return;
		}
		// Parses the item text back into the enum and shows the value string of the element's
		// "param.<category>" parameter, which Constant can then append.
		BuiltInCategory builtInCategory = comboBox2.SelectedItem.ToString().ParseEnum<BuiltInCategory>();
		richTextBox2.Text = _elem.GetParameterFromName($"param.{builtInCategory}").AsValueString();
	}

	private void BuildCondition_Click(object sender, EventArgs e)
	{
		// Builds "if(a == b, c, d)" in richTextBox4 from four boxes; Width, 200, 100 and 300 give
		// "if(Width == 200, 100, 300)". The formula box is not touched.
		richTextBox4.Text = "if(" + richTextBox7.Text + " == " + richTextBox3.Text + ", " + richTextBox5.Text + ", " + richTextBox9.Text + ")";
	}

	private void Constant_CheckedChanged(object sender, EventArgs e)
	{
		// Appends richTextBox2's text wrapped in double quotes, again on every toggle.
		richTextBox1.Text = richTextBox1.Text + "\"" + richTextBox2.Text + "\"";
	}

	private void AddProjectParameter_Click(object sender, EventArgs e)
	{
		if (comboBox2.SelectedItem != null)
		{
			// Appends "<storage id>.<category>" with no separator before it; id 12345 and
			// OST_Walls give "12345.OST_Walls".
			richTextBox1.Text = richTextBox1.Text + Entity.Name.GetDataStorage(_elem.Document).Id.IntegerValue + "." + comboBox2.SelectedItem.ToString();
		}
	}

	/// <summary>
	/// A category selection yields a "proj." reference; otherwise the formula box text is used as
	/// is. The value type is compared with the data type of the parameter named _Namepar. A match
	/// returns the text. A missing parameter or a mismatch returns the text when dialogOk is true,
	/// and otherwise shows a task dialog and returns null. Any exception returns null.
	/// </summary>
	public string FormulaGenerate(bool dialogOk)
	{
		try
		{
			// The prefix is "param" for built-in categories and "shared" otherwise. With id 12345
			// and OST_Walls selected, this produces "proj.param.12345.OST_Walls".
			string parameterName = string.Format("{0}.{1}", _elem.Category.IsBuiltInCategory() ? "param" : "shared", Entity.Name.GetDataStorage(_elem.Document).Id.IntegerValue);
			string text;
			if (comboBox2.SelectedItem != null)
			{
				BuiltInCategory builtInCategory = comboBox2.SelectedItem.ToString().ParseEnum<BuiltInCategory>();
				text = $"proj.{parameterName}.{builtInCategory}";
			}
			else
			{
				text = richTextBox1.Text;
			}
			ParameterType paramTypeFromParamKindAndValueString = ParameterCalcService.GetParamTypeFromParamKindAndValueString(FormulaService.ResultKind.Integer, text);
			ForgeTypeId forgeTypeId = paramTypeFromParamKindAndValueString.GetForgeTypeId();
			Parameter parameter = _elem.GetParameterFromName(_Namepar);
			ForgeTypeId forgeTypeId2 = new ForgeTypeId(parameter?.Definition.GetDataType().TypeId);
			if (parameter != null && forgeTypeId2 == forgeTypeId)
			{
				return text;
			}
			if (!dialogOk)
			{
				Autodesk.Revit.UI.TaskDialog.Show("Quavevia", Localization.String.FormatParameterValueTypeMismatchErrorMessage(forgeTypeId, forgeTypeId2));
				return null;
			}
			return text;
		}
		catch (Exception)
		{
			return null;
		}
	}

	private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
	{
		_comboWritesFormula = true;
		if (comboBox1.SelectedItem != null)
		{
			// Both lists hold the same names in the same order, so the same index gives the same
			// name from each.
			string text = _lst_params_type[comboBox1.SelectedIndex];
			string text2 = _lst_params_inst[comboBox1.SelectedIndex];
			// Parameters on elements of the data-storage category are written as project
			// parameters.
			if (_elem.Category.Id.IntegerValue == Entity.Name.GetDataStorage(_elem.Document).Category.Id.IntegerValue)
			{
				richTextBox1.Text = "proj.param." + text;
			}
			else if (_elem.GetParameterFromName("param." + text2) == null)
			{
				// When the element has no "param.<name>" parameter, the generated instance key is
				// used only if it resolves to a parameter id.
				string storage = UniqueIdGeneratorService.GetStorage($"inst.param.param.{Entity.Name.GetDataStorage(_elem.Document).Id.IntegerValue}.param.{text2}");
				if (UniqueIdHelper.GetParameterId(_elem.Document, storage).HasValue)
				{
					richTextBox1.Text = storage;
				}
				else if (IsTypeParameter(text))
				{
					richTextBox1.Text = "type.Elem.param." + text;
				}
				else
				{
					richTextBox1.Text = "inst.Elem.param." + text2;
				}
			}
			else if (IsTypeParameter(text2.Replace("param.", "")))
			{
				string storage2 = UniqueIdGeneratorService.GetStorage($"type.param.{_elem.Document.GetElement(_elem.GetTypeId()).Category.Id.IntegerValue}.param.{text2}");
				if (UniqueIdHelper.GetParameterId(_elem.Document, storage2).HasValue)
				{
					richTextBox1.Text = storage2;
				}
				else
				{
					richTextBox1.Text = "type.Elem.param." + text;
				}
			}
			else if (!IsInstanceParameter(text.Replace("param.", "")) && text2.Replace("param.", "").StartsWith("OST_"))
			{
				try
				{
					// Throws when no category is selected; the catch leaves the formula box
					// unchanged.
					BuiltInCategory builtInCategory = comboBox2.SelectedItem.ToString().ParseEnum<BuiltInCategory>();
					richTextBox1.Text = $"proj.param.param.{Entity.Name.GetDataStorage(_elem.Document).Id.IntegerValue}.param.{builtInCategory}";
				}
				catch
				{
				}
			}
			else
			{
				string storage3 = UniqueIdGeneratorService.GetStorage("shared.param." + text2);
				string storage4 = UniqueIdGeneratorService.GetStorage("param." + text2);
				if (UniqueIdHelper.GetParameterId(_elem.Document, storage4).HasValue)
				{
					richTextBox1.Text = storage4;
				}
				else if (UniqueIdHelper.GetParameterId(_elem.Document, storage3).HasValue)
				{
					richTextBox1.Text = storage3;
				}
				else
				{
					richTextBox1.Text = "inst.Elem.param." + text2;
				}
			}
		}
		// Cleared before the name box changes, so later text edits can deselect the combo again.
		_comboWritesFormula = false;
		// _Namepar keeps the name as picked, but the name box shows "param." turned into "p-";
		// "param.Width" shows as "p-Width".
		_Namepar = ((comboBox1.SelectedItem == null) ? null : _lst_params_inst[comboBox1.SelectedIndex]);
		textBox_ParamCreateName.Text = _Namepar;
		if (_Namepar != null && textBox_ParamCreateName.Text.Contains("param."))
		{
			textBox_ParamCreateName.Text = textBox_ParamCreateName.Text.Replace("param.", "p-");
		}
		// Non-OK mode, so a type mismatch shows the task dialog and stores null.
		_RESULT_FORMULA = FormulaGenerate(dialogOk: false);
	}

	private void Mult_MouseMove(object sender, MouseEventArgs e)
	{
		// Rebuilt on every mouse move, with a sample value computed from the element's
		// "param.OST_Area" parameter.
		toolTip1.SetToolTip(Mult, ("Sample calculation results: " + ParameterCalcService.CalcBuiltInParameter(_elem.GetParameterFromName("param.OST_Area"), ParameterCalcService.GetParamTypeFromParamKindAndValueString(FormulaService.ResultKind.Integer, "inst.1.2")) + " * 2").Localize());
	}

	private void Minus_MouseMove(object sender, MouseEventArgs e)
	{
		toolTip1.Show("Вычитание: inst.param.param.WallArea = INSTwall.WallArea - INSTwall.param.param.HostVolume".Localize(), this);
	}

	/// <summary>
	/// Quote characters go to the end of the text rather than the caret, and are marked handled so
	/// they are not inserted a second time.
	/// </summary>
	private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '"' || e.KeyChar == '\'')
		{
			richTextBox1.Text = richTextBox1.Text + e.KeyChar;
			e.Handled = true;
		}
	}

	private void richTextBox1_PlusKeyDown(object sender, KeyEventArgs e)
	{
		// Ctrl with key 107 or 187, Shift with 61 or 187, or key 107 alone appends " + " and
		// suppresses the key press so no character is typed.
		bool num = e.Control && (e.KeyValue == 107 || e.KeyValue == 187);
		bool flag = e.Shift && (e.KeyValue == 61 || e.KeyValue == 187);
		bool flag2 = e.KeyValue == 107;
		if (num || flag || flag2)
		{
			richTextBox1.Text = richTextBox1.Text + " + ";
			e.Handled = true;
			e.SuppressKeyPress = true;
		}
	}

	private void richTextBox1_MinusKeyDown(object sender, KeyEventArgs e)
	{
		bool num = e.Control && (e.KeyValue == 105 || e.KeyValue == 187);
		bool flag = e.Shift && e.KeyValue == 10;
		// Key 109 alone, or the listed Ctrl and Shift combinations, appends " - " and suppresses
		// the typed character.
		bool flag2 = e.KeyValue == 109;
		if (num || flag || flag2)
		{
			richTextBox1.Text = richTextBox1.Text + " - ";
			e.Handled = true;
			e.SuppressKeyPress = true;
		}
	}

	private void textBox_ParamCreateName_Leave(object sender, EventArgs e)
	{
		// Only an empty formula box is filled from _Namepar. Names containing "param." use a
		// generated instance key when it resolves; others get "inst.Elem.param.<name>".
		if (richTextBox1.Text == "")
		{
			if (_Namepar.Contains("param."))
			{
				string text = UniqueIdGeneratorService.GetStorage("inst.param." + _Namepar);
				if (UniqueIdHelper.GetParameterId(_elem.Document, text).HasValue)
				{
					richTextBox1.Text = text;
				}
				else
				{
					text = UniqueIdGeneratorService.GetStorage("inst.param." + _Namepar);
					if (UniqueIdHelper.GetParameterId(_elem.Document, text).HasValue)
					{
						richTextBox1.Text = text;
					}
				}
			}
			else
			{
				richTextBox1.Text = "inst.Elem.param." + _Namepar;
			}
		}
		_RESULT_FORMULA = FormulaGenerate(dialogOk: false);
	}

	/// <summary>
	/// When the text references "param." and the change does not come from the parameter combo,
	/// the combo is deselected so the two inputs do not both drive the formula.
	/// </summary>
	private void richTextBox1_TextChanged(object sender, EventArgs e)
	{
		// Empty text leaves _RESULT_FORMULA at its previous value.
		if (richTextBox1.Text != "")
		{
			if (richTextBox1.Text.Contains("param."))
			{
				string text = Entity.Name.GetDataStorage(_elem.Document).Id.IntegerValue.ToString();
				if (comboBox2.SelectedItem != null)
				{
					text += comboBox2.SelectedItem;
				}
				if (richTextBox1.Text.Contains(text))
				{
					richTextBox1.Text.Replace(text, "");
				}
				if (!_comboWritesFormula)
				{
					comboBox1.SelectedIndex = -1;
				}
			}
			// Typing keeps the formula without a warning, as OK does; the pick and leaving the
			// name box still warn on a type mismatch.
			_RESULT_FORMULA = FormulaGenerate(dialogOk: true);
		}
	}

	/// <summary>
	/// Switches to parameter mode. It clears the formula, deselects both combos and disables the
	/// category combo, so FormulaGenerate uses the formula box.
	/// </summary>
	private void button3_Click(object sender, EventArgs e)
	{
		richTextBox1.Clear();
		comboBox1.SelectedIndex = -1;
		comboBox2.SelectedIndex = -1;
		comboBox2.Enabled = false;
		comboBox1.Enabled = true;
		textBox_ParamCreateName.Focus();
	}

	private void button4_Click(object sender, EventArgs e)
	{
		richTextBox1.Clear();
		comboBox1.SelectedIndex = -1;
		comboBox2.SelectedIndex = -1;
		comboBox2.Enabled = true;
		comboBox1.Enabled = false;
		// Reselects the current target with "param." stripped. Setting the index runs the combo
		// handler even though the combo is disabled; a name not in the list leaves no selection.
		comboBox1.SelectedIndex = comboBox1.Items.IndexOf(_Namepar.Replace("param.", ""));
		textBox_ParamCreateName.Focus();
	}

	private void If_CheckedChanged(object sender, EventArgs e)
	{
		// Each toggle appends another "if(".
		richTextBox1.Text = richTextBox1.Text + "if(";
	}

	private void IfElse_CheckedChanged(object sender, EventArgs e)
	{
		richTextBox1.Text = richTextBox1.Text + ", exist = ";
	}

	private void button1_Click(object sender, EventArgs e)
	{
		// OK mode keeps the formula even on a type mismatch, without a dialog.
		_RESULT_FORMULA = FormulaGenerate(dialogOk: true);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates the controls and places them in their group boxes. Each resource-backed tooltip is
	/// localized when the localization switch is on, and is null when the resource is absent. The
	/// method then wires every event handler, with layout suspended until the end.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeldeNo.Forms.FormCreatorElement.Form_CreateElement));
		groupBox2 = new System.Windows.Forms.GroupBox();
		richTextBox8 = new System.Windows.Forms.RichTextBox();
		Minus = new System.Windows.Forms.CheckBox();
		richTextBox11 = new System.Windows.Forms.RichTextBox();
		Mult = new System.Windows.Forms.CheckBox();
		groupBox3 = new System.Windows.Forms.GroupBox();
		label4 = new System.Windows.Forms.Label();
		richTextBox7 = new System.Windows.Forms.RichTextBox();
		button2 = new System.Windows.Forms.Button();
		groupBox4 = new System.Windows.Forms.GroupBox();
		label5 = new System.Windows.Forms.Label();
		comboBox1 = new System.Windows.Forms.ComboBox();
		richTextBox1 = new System.Windows.Forms.RichTextBox();
		label6 = new System.Windows.Forms.Label();
		richTextBox2 = new System.Windows.Forms.RichTextBox();
		Constant = new System.Windows.Forms.CheckBox();
		textBox_ParamCreateName = new System.Windows.Forms.TextBox();
		label7 = new System.Windows.Forms.Label();
		Conditional = new System.Windows.Forms.CheckBox();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		button4 = new System.Windows.Forms.Button();
		button3 = new System.Windows.Forms.Button();
		richTextBox9 = new System.Windows.Forms.RichTextBox();
		label8 = new System.Windows.Forms.Label();
		comboBox2 = new System.Windows.Forms.ComboBox();
		groupBox1 = new System.Windows.Forms.GroupBox();
		checkBox1 = new System.Windows.Forms.CheckBox();
		IfElse = new System.Windows.Forms.CheckBox();
		richTextBox3 = new System.Windows.Forms.RichTextBox();
		If = new System.Windows.Forms.CheckBox();
		richTextBox4 = new System.Windows.Forms.RichTextBox();
		AddBetweenTexts = new System.Windows.Forms.CheckBox();
		richTextBox5 = new System.Windows.Forms.RichTextBox();
		label2 = new System.Windows.Forms.Label();
		button1 = new System.Windows.Forms.Button();
		groupBox2.SuspendLayout();
		groupBox3.SuspendLayout();
		groupBox4.SuspendLayout();
		groupBox1.SuspendLayout();
		SuspendLayout();
		System.Windows.Forms.ToolTip toolTip = toolTip1;
		System.Windows.Forms.Control control = groupBox2;
		string text = resources.GetString("groupBox2.Localize");
		object obj;
		if (text != null)
		{
			obj = ((!QuaveviaLocalization.Enabled) ? text : QuaveviaLocalization.GetLocalizeString(text));
		}
		else
		{
			object text2 = null;
			obj = text2;
		}
		toolTip.SetToolTip(control, (string)obj);
		groupBox2.Controls.Add(richTextBox8);
		groupBox2.Controls.Add(Minus);
		groupBox2.Controls.Add(richTextBox11);
		groupBox2.Controls.Add(Mult);
		System.Windows.Forms.ToolTip toolTip2 = toolTip1;
		System.Windows.Forms.Control control2 = Mult;
		string text3 = resources.GetString("Mult.Localize");
		object obj2;
		if (text3 != null)
		{
			obj2 = (QuaveviaLocalization.Enabled ? QuaveviaLocalization.GetLocalizeString(text3) : text3);
		}
		else
		{
			object text4 = null;
			obj2 = text4;
		}
		toolTip2.SetToolTip(control2, (string)obj2);
		Mult.Checked = false;
		Minus.Checked = false;
		toolTip1.IsBalloon = true;
		System.Windows.Forms.ToolTip toolTip3 = toolTip1;
		System.Windows.Forms.Control control3 = groupBox3;
		text = resources.GetString("groupBox3.Localize");
		object obj3;
		if (text != null)
		{
			obj3 = ((!QuaveviaLocalization.Enabled) ? text : QuaveviaLocalization.GetLocalizeString(text));
		}
		else
		{
			object text5 = null;
			obj3 = text5;
		}
		toolTip3.SetToolTip(control3, (string)obj3);
		groupBox3.Controls.Add(label4);
		groupBox3.Controls.Add(richTextBox7);
		groupBox3.Controls.Add(button2);
		System.Windows.Forms.ToolTip toolTip4 = toolTip1;
		System.Windows.Forms.Control control4 = Conditional;
		string text6 = resources.GetString("Conditional.Localize");
		object obj4;
		if (text6 != null)
		{
			obj4 = (QuaveviaLocalization.Enabled ? QuaveviaLocalization.GetLocalizeString(text6) : text6);
		}
		else
		{
			object text7 = null;
			obj4 = text7;
		}
		toolTip4.SetToolTip(control4, (string)obj4);
		groupBox4.Controls.Add(label5);
		groupBox4.Controls.Add(comboBox1);
		groupBox4.Controls.Add(richTextBox1);
		groupBox4.Controls.Add(label6);
		groupBox4.Controls.Add(richTextBox2);
		groupBox4.Controls.Add(Constant);
		System.Windows.Forms.ToolTip toolTip5 = toolTip1;
		System.Windows.Forms.Control control5 = Constant;
		string text8 = resources.GetString("Constant.Localize");
		object obj5;
		if (text8 != null)
		{
			obj5 = (QuaveviaLocalization.Enabled ? QuaveviaLocalization.GetLocalizeString(text8) : text8);
		}
		else
		{
			object text9 = null;
			obj5 = text9;
		}
		toolTip5.SetToolTip(control5, (string)obj5);
		System.Windows.Forms.ToolTip toolTip6 = toolTip1;
		System.Windows.Forms.Control control6 = textBox_ParamCreateName;
		object value = resources.GetObject("textBox_ParamCreateName.Localize");
		object obj6;
		if (value != null)
		{
			obj6 = ((!QuaveviaLocalization.Enabled) ? value : QuaveviaLocalization.GetLocalizeString((string)value));
		}
		else
		{
			object obj7 = null;
			obj6 = obj7;
		}
		toolTip6.SetToolTip(control6, (string)obj6);
		textBox_ParamCreateName.Name = "textBox_ParamCreateName";
		toolTip1.SetToolTip(Conditional, "Причина вычисления неверного значения может состоять\nв необходимости применить логическое условие. Например:\nесли значение параметра не равно 200, то получить значение 100\nв противном случае получить 300");
		System.Windows.Forms.ToolTip toolTip7 = toolTip1;
		System.Windows.Forms.Control control7 = button4;
		string text10 = resources.GetString("button4.Localize");
		object obj8;
		if (text10 != null)
		{
			obj8 = (QuaveviaLocalization.Enabled ? QuaveviaLocalization.GetLocalizeString(text10) : text10);
		}
		else
		{
			object text11 = null;
			obj8 = text11;
		}
		toolTip7.SetToolTip(control7, (string)obj8);
		groupBox1.Controls.Add(checkBox1);
		groupBox1.Controls.Add(IfElse);
		groupBox1.Controls.Add(richTextBox3);
		groupBox1.Controls.Add(If);
		groupBox1.Controls.Add(richTextBox4);
		groupBox1.Controls.Add(AddBetweenTexts);
		groupBox1.Controls.Add(richTextBox5);
		groupBox3.Controls.Add(richTextBox9);
		groupBox4.Controls.Add(label8);
		groupBox4.Controls.Add(comboBox2);
		base.Controls.Add(label2);
		base.Controls.Add(button1);
		base.Controls.Add(button3);
		base.Controls.Add(button4);
		Minus.CheckedChanged += Minus_CheckedChanged;
		Mult.CheckedChanged += Mult_CheckedChanged;
		Minus.MouseMove += Minus_MouseMove;
		Mult.MouseMove += Mult_MouseMove;
		Constant.CheckedChanged += Constant_CheckedChanged;
		If.CheckedChanged += If_CheckedChanged;
		IfElse.CheckedChanged += IfElse_CheckedChanged;
		button2.Click += BuildCondition_Click;
		button1.Click += button1_Click;
		button3.Click += button3_Click;
		button4.Click += button4_Click;
		comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
		comboBox2.SelectedIndexChanged += comboBox2_SelectedIndexChanged;
		richTextBox1.KeyPress += richTextBox1_KeyPress;
		richTextBox1.KeyDown += richTextBox1_PlusKeyDown;
		richTextBox1.KeyDown += richTextBox1_MinusKeyDown;
		richTextBox1.TextChanged += richTextBox1_TextChanged;
		textBox_ParamCreateName.Leave += textBox_ParamCreateName_Leave;
		base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(459, 323);
		base.Controls.Add(groupBox1);
		base.Controls.Add(label7);
		base.Controls.Add(textBox_ParamCreateName);
		base.Controls.Add(groupBox4);
		base.Controls.Add(groupBox3);
		base.Controls.Add(Conditional);
		base.Controls.Add(groupBox2);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "Form_CreateElement";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		toolTip1.SetToolTip(this, "Причина вычисления неверного значения может состоять\nв необходимости применить логическое условие. Например:\nесли значение параметра не равно 200, то получить значение 100\nв противном случае получить 300");
		Text = "Редактор формул параметров";
		groupBox2.ResumeLayout(performLayout: false);
		groupBox2.PerformLayout();
		groupBox3.ResumeLayout(performLayout: false);
		groupBox3.PerformLayout();
		groupBox4.ResumeLayout(performLayout: false);
		groupBox4.PerformLayout();
		groupBox1.ResumeLayout(performLayout: false);
		groupBox1.PerformLayout();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
