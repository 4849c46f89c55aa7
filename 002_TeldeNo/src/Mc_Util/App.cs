/*
 * Static helpers for a Revit add-in: null-guarded conversions between Document, UIDocument and
 * UIApplication, and AddPushButtonData overloads that turn button settings into ribbon
 * PushButtonData. Each AddPushButtonData overload passes its arguments to an internal builder
 * chosen by the image type, and most of those builders take plain object parameters. The
 * path-string, McIconItem and McBitmapItem overloads all go to CreateButtonFromObjects. That
 * builder finds the assembly that defines the command class, fills in the text, tooltip and
 * availability class, and sets LargeImage only when the image is a path to an existing file. The
 * class keeps no state, so its methods can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Media;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;
namespace Mc_Util
{
    public class App
    {
        public static string GetParentDirectoryQuavevia()
        {
            return null;
        }

        /// <summary>
        /// Joins a folder and a name into one path (Constant's image folder).
        /// </summary>
        public static string ComposeText(string folder, string name)
        {
            // Path.Combine adds a separator only when one is needed, so ("icons", "run.png") gives
            // "icons\run.png" on Windows. If name is rooted, the folder is dropped. A null
            // argument throws ArgumentNullException.
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// Each call creates a new UIDocument object, so two results for the same document are
        /// different references. A null doc yields null.
        /// </summary>
        public static UIDocument DocToUiDoc(Document doc)
        {
            if (IsValidObject(doc))
            {
                UIDocument uIDocument = IsValidObject(doc) ? new UIDocument(doc) : null;
                return uIDocument;
            }
            return null;
        }

        /// <summary>
        /// Wraps doc.Application in a new UIApplication. A null doc returns null instead of failing
        /// on the Application read.
        /// </summary>
        public static UIApplication DocToUiApp(Document doc)
        {
            return IsValidObject(doc) ? new UIApplication(doc.Application) : null;
        }

        /// <summary>
        /// The result is whatever document is active in the UI, not a document chosen by the
        /// caller. It is null when application is null or has no active UI document.
        /// </summary>
        public static Document UiAppToDoc(UIApplication application)
        {
            return (application != null && application.ActiveUIDocument != null) ? application.ActiveUIDocument.Document : null;
        }

        /// <summary>
        /// ActiveUIDocument can itself be null, so callers must check the result even when
        /// application is not null.
        /// </summary>
        public static UIDocument UiAppToUiDoc(UIApplication application)
        {
            return (application != null) ? application.ActiveUIDocument : null;
        }

        /// <summary>
        /// The path reaches the builder as an object. It becomes LargeImage only if it is a string
        /// naming an existing file; otherwise the button is returned without an image.
        /// </summary>
        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, string image, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            if (IsValidObject(System.IO.File.Exists(image)))
            {
                return CreateButtonFromObjects(Pulldown, text, classname, image, ToolTip, AvailabilityClassName);
            }
            return null;
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, System.Drawing.Image img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonWithIcons(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, List<System.Drawing.Image> imgs, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonWithImageList(Pulldown, text, classname, imgs, ToolTip, AvailabilityClassName);
        }

        /// <summary>
        /// This overload and the next differ only by AssemblyName and make the same builder call
        /// with the same six values; the two McBitmapItem overloads are paired the same way.
        /// </summary>
        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, McIconItem img, string ToolTip, string AvailabilityClassName)
        {
            return CreateButtonFromObjects(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, McIconItem img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonFromObjects(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, McBitmapItem img, string ToolTip, string AvailabilityClassName)
        {
            return CreateButtonFromObjects(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, McBitmapItem img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonFromObjects(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, List<Icon> imgs, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonWithIconList(Pulldown, text, classname, imgs, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, System.Drawing.Icon img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonFromData(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, ImageSource img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonFromSource(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static void PushToggleButton(RibbonPanel panel, string Name, string Text, string classname, List<ImageSource> img, string ToolTip, string LongDescription, string ContextualHelp, string ToolTipImage, string LargeImage)
        {
        }

        public static PushButtonData AddPushButtonDataUser(string Pulldown, string text, string classname, System.Drawing.Icon img, string ToolTip, string LongDescription, string ContextualHelp, string ToolTipImage, string LargeImage, bool isImageNONE, string IsCommandAvailable, string Assembly_str, string path_assembly_user, List<ImageSource> lst_imagesource)
        {
            return null;
        }

        public static PushButtonData AddPushButtonDataUrl(string Pulldown, string text, string classname, System.Drawing.Icon img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonFromSettings(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonDataUrl(string Pulldown, string text, string classname, McIconItem img, string ToolTip, string AvailabilityClassName)
        {
            return CreateButtonFromSettings(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonDataUrl(string Pulldown, string text, string classname, McIconItem img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonFromSettings(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        public static PushButtonData AddPushButtonData(string Pulldown, string text, string classname, List<ImageSource> img, string ToolTip, string AvailabilityClassName, string AssemblyName)
        {
            return CreateButtonWithImageSourceList(Pulldown, text, classname, img, ToolTip, AvailabilityClassName);
        }

        /// <summary>
        /// This is only a reference null check. It does not read the IsValidObject property that
        /// Revit API objects such as Document have, so a document that is no longer valid still
        /// passes.
        /// </summary>
        internal static bool IsValidObject(object value)
        {
            return value != null;
        }

        /// <summary>
        /// Scans the loaded assemblies, skipping dynamic ones whose Location cannot be read, and
        /// takes the first whose GetType finds className. GetType needs the namespace-qualified
        /// name, e.g. "MyAddin.RunCommand", and a null className throws ArgumentNullException. When
        /// no assembly matches, this library's own assembly is used.
        /// </summary>
        internal static PushButtonData CreateButtonFromObjects(object pulldown, object text, object className, object image, object toolTip, object availabilityClassName)
        {
            // The command's assembly is the loaded one that defines the class.
            var assembly = System.AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => !a.IsDynamic && a.GetType((string)className) != null) ?? typeof(App).Assembly;
            // pulldown becomes the internal button name, and assembly.Location gives the file path
            // Revit loads the command from. pulldown, text and className are cast with (string),
            // so a non-string value throws InvalidCastException. toolTip and availabilityClassName
            // use "as", so a non-string value quietly becomes null.
            var data = new PushButtonData((string)pulldown, (string)text, assembly.Location, (string)className)
            {
                ToolTip = toolTip as string,
                AvailabilityClassName = availabilityClassName as string
            };
            // The type test and the existence check work together: McIconItem and McBitmapItem
            // objects, and paths that do not exist, all leave LargeImage unset.
            if (image is string path && File.Exists(path))
            {
                SetImage(data, path);
            }
            return data;
        }

        /// <summary>
        /// Kept apart so that a button without an image file needs no WPF.
        /// </summary>
        private static void SetImage(PushButtonData data, string path)
        {
            // new Uri needs an absolute path. A relative path that passed File.Exists throws
            // UriFormatException here.
            data.LargeImage = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(path));
        }

        internal static PushButtonData CreateButtonWithIcons(object pulldown, object text, object className, object image, object toolTip, object availabilityClassName)
        {
            return null;
        }

        internal static PushButtonData CreateButtonWithImageList(object pulldown, object text, object className, List<System.Drawing.Image> images, object toolTip, object availabilityClassName)
        {
            return null;
        }

        internal static PushButtonData CreateButtonWithIconList(object pulldown, object text, object className, List<System.Drawing.Icon> icons, object toolTip, object availabilityClassName)
        {
            return null;
        }

        internal static PushButtonData CreateButtonFromData(object pulldown, object text, object className, object image, object toolTip, object availabilityClassName)
        {
            return null;
        }

        internal static PushButtonData CreateButtonFromSource(object pulldown, object text, object className, object image, object toolTip, object availabilityClassName)
        {
            return null;
        }

        internal static PushButtonData CreateButtonFromSettings(object pulldown, object text, object className, object image, object toolTip, object availabilityClassName)
        {
            return null;
        }

        internal static PushButtonData CreateButtonWithImageSourceList(object pulldown, object text, object className, List<ImageSource> images, object toolTip, object availabilityClassName)
        {
            return null;
        }
    }
}
