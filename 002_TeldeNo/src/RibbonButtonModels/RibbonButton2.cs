/*
 * Holds the settings of one button as named values: text, image paths and sources, tooltip
 * content, identity, state flags and a list of CatFamilyTypeModel child items. Some values are
 * auto-properties that return whatever was last assigned. Others are reachable only through
 * Get/Set method pairs: each getter returns a fixed value (0, true or null) and each setter leaves
 * the object as it was. The constructor takes every value in one call, but its body assigns
 * nothing, so each auto-property starts at its type's default until a caller sets it.
 */
using global::Autodesk.Revit.UI;
using global::TeldeNo;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Windows.Media;

namespace RibbonButtonModels
{
	/// <summary>
	/// Internal, so only code in the same assembly can create or read these instances; the class
	/// has no base type beyond object and no interfaces.
	/// </summary>
	internal class RibbonButton2
	{
		/// <summary>
		/// DebuggerBrowsable(Never) hides this field from debugger variable windows, and the same
		/// attribute repeats on each private field below.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int order;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enabled;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isNew;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string path;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string contextualHelp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string className;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string type;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeButtonContent typeContent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string summary;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<CatFamilyTypeModel> childItems;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string icon;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string picture;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string largeImage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ImageSource smallImageSource;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ImageSource toolTipImageSource;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string toolTipImage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string toolTip;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string longDescription;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool visible;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string guid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool locked;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isChecked;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool editable;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string title;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string keywords;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string author;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string version;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string footer;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool stackedItems;

		/// <summary>
		/// An auto-property keeps its value in its own compiler-generated backing field, separate
		/// from the private name field above. Setting Name therefore leaves name unchanged, and
		/// reading Name never sees name. The same holds for every auto-property in this class.
		/// </summary>
		public string Name
		{
			// NoInlining stops the JIT from inlining this accessor, so each call stays a real call
			// that shows up in stack traces and profilers.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// SpecialName only flags the method for tools; C# callers still use GetOrder as a plain
		/// method. It returns 0 no matter what SetOrder received, so SetOrder(5) followed by
		/// GetOrder() still yields 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetOrder()
		{
			return 0;
		}

		/// <summary>
		/// The value is discarded, and neither the order field nor any other member changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetOrder(int value)
		{
		}

		/// <summary>
		/// Always true, so reading enabled state after SetEnabled(false) still reports true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetEnabled()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetEnabled(bool value)
		{
		}

		/// <summary>
		/// Returns true regardless of SetNew, and likewise ignores the isNew constructor argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetNew()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetNew(bool value)
		{
		}

		/// <summary>
		/// Auto-property, so unlike Tag or ClassName it returns the last assigned string, or null
		/// before any assignment.
		/// </summary>
		public string Path
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string ContextualHelp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Returns null whatever SetTag was given, so callers must handle a null tag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetTag()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTag(string value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetClassName()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetClassName(string value)
		{
		}

		public string Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Auto-property holding whatever TypeButtonContent value was last assigned; the
		/// constructor's typeContent argument is not copied here.
		/// </summary>
		public TypeButtonContent TypeContent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetSummary()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetSummary(string value)
		{
		}

		/// <summary>
		/// Returns null, not an empty list, so a caller that iterates the result without a null
		/// check gets a NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public List<CatFamilyTypeModel> GetChildItems()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetChildItems(List<CatFamilyTypeModel> value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetIcon()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetIcon(string value)
		{
		}

		public string Picture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string LargeImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Both image-source getters return null, so any image must come from the Picture,
		/// LargeImage or ToolTipImage strings, which are auto-properties and keep assigned values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public ImageSource GetSmallImageSource()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetSmallImageSource(ImageSource value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public ImageSource GetToolTipImageSource()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetToolTipImageSource(ImageSource value)
		{
		}

		public string ToolTipImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string ToolTip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string LongDescription
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Defaults to false after construction, because the visible constructor argument is not
		/// copied into it.
		/// </summary>
		public bool Visible
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Stores any string as given; the property performs no format check.
		/// </summary>
		public string GUID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Locked, Checked and Editable each report true on every call, whatever their setters
		/// received.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetLocked()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetLocked(bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetChecked()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetChecked(bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetEditable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetEditable(bool value)
		{
		}

		/// <summary>
		/// Title, Keywords, Author, Version and Footer all read back as null, whatever their
		/// setters received.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetTitle()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTitle(string value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetKeywords()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetKeywords(string value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetAuthor()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetAuthor(string value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetVersion()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetVersion(string value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetFooter()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetFooter(string value)
		{
		}

		/// <summary>
		/// Auto-property that starts false after construction, even if true was passed as
		/// stackedItems.
		/// </summary>
		public bool StackedItems
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Takes 29 arguments, including an Mc_RevitButton that no member of this class stores. The
		/// empty body copies none of them, so a freshly built instance holds null or false in every
		/// auto-property until a caller sets it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RibbonButton2(string name, string path, bool enabled, int order, string className, string type, List<CatFamilyTypeModel> childItems, string icon, string picture, string largeImage, string toolTipImage, string toolTip, string longDescription, string contextualHelp, string tag, TypeButtonContent typeContent, bool visible, string guid, string title, string summary, bool locked, bool isChecked, bool editable, string author, bool isNew, string version, Mc_RevitButton revitButton, string footer, bool stackedItems)
		{
		}
	}
}
