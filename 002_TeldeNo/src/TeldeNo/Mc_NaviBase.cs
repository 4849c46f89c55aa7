/*
 * Keeps shared static state for Revit add-in commands: the command data, a pending message, a
 * selection set, a folder path beside the executing assembly, flags and a progress-bar thread with
 * its wait handle. The static constructor sets the defaults before first use. Nested helpers
 * supply a failure preprocessor that always lets a transaction commit, a selection filter for
 * model elements and an element-link pairing.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.UI;
using TeldeNo.Forms;
using Newtonsoft.Json;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace TeldeNo
{
	public static class Mc_NaviBase
	{
		internal static ExternalCommandData CommandData;

		internal static string PendingMessage;

		internal static ElementSet SelectedElements;

		internal static string AssemblyFolderPath;

		public static bool _Filters_CurrentOrLinkModel;

		internal static bool IsBusy;

		public static ProgressBarThread use;

		public static int iCount;

		internal static EventWaitHandle progressWaitHandle;

		static Mc_NaviBase()
		{
			CommandData = null;
			PendingMessage = "";
			SelectedElements = new ElementSet();
			// Joins the assembly's own directory with two subfolder names that
			// Bootstrap.Base64Decoder resolves at runtime, so the path follows wherever the add-in
			// is installed.
			AssemblyFolderPath = Path.Combine(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Bootstrap.Base64Decoder.ResolveString(29376)), Bootstrap.Base64Decoder.ResolveString(29380));
			_Filters_CurrentOrLinkModel = true;
			IsBusy = false;
		}

		private enum ClashResultStatus
		{
			Approved,

			Active,

			New,

			Resolved,

			Resolve,

			Reviewed
		}

		public class WarningFailurerExt : IFailuresPreprocessor
		{
			/// <summary>
			/// Both branches return ProceedWithCommit and never touch the accessor, so any failure,
			/// even with a null accessor, lets the commit go ahead without deleting or resolving
			/// warnings.
			/// </summary>
			public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
			{
				FailureProcessingResult result;
				if (failuresAccessor != null)
				{
					FailureProcessingResult processingComplete = FailureProcessingResult.ProceedWithCommit;
					result = processingComplete;
				}
				else
				{
					FailureProcessingResult processingComplete = FailureProcessingResult.ProceedWithCommit;
					result = processingComplete;
				}
				return result;
			}
		}

		private class ModelElementSelectionFilter : ISelectionFilter
		{
			private object state;

			public object Tag;

			/// <summary>
			/// Accepts only non-null elements that are not view-specific, so elements owned by a
			/// single view cannot be picked.
			/// </summary>
			public bool AllowElement(Element element)
			{
				bool result;
				if (element != null)
				{
					if (!element.ViewSpecific)
					{
						bool allowed = true;
						result = allowed;
					}
					else
					{
						bool allowed = false;
						result = allowed;
					}
				}
				else
				{
					bool allowed = false;
					result = allowed;
				}
				return result;
			}

			/// <summary>
			/// Any non-null reference passes, whatever the pick position.
			/// </summary>
			public bool AllowReference(Reference reference, XYZ position)
			{
				bool result;
				if (reference != null)
				{
					bool allowed = true;
					result = allowed;
				}
				else
				{
					bool allowed = false;
					result = allowed;
				}
				return result;
			}
		}

		/// <summary>
		/// Pairs an element with the ElementLink it came from; both fields are set once in the
		/// constructor and only exposed through getters.
		/// </summary>
		private class ElementLinkPair
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private readonly Element element;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private readonly ElementLink link;

			public ElementLinkPair(Element element, ElementLink link)
			{
				this.element = element;
				this.link = link;
			}

			public Element Element
			{
				get
				{
					return element;
				}
			}

			public ElementLink Link
			{
				get
				{
					return link;
				}
			}
		}

	}
}
