/*
 * Stores the navigator options (a selection-scope switch, an offset and two comment switches) and
 * writes them to a file as XML.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace TeldeNo
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class NavigatorSettings
    {
        static NavigatorSettings()
        {
            // Validate throws when no license is granted. Because it runs in a static constructor,
            // any later use of the type, SaveToFile included, throws TypeInitializationException.
            LicenseManager.Validate(typeof(NavigatorSettings));
        }

        #region 属性
        bool switchIsActive;
        public bool NextPrevSelectInCurrentView { get { return switchIsActive; } set { switchIsActive = value; } }

        double offset;
        public double Offset { get { return offset; } set { offset = value; } }

        bool useComment;

        public bool UseCommentStatus { get { return useComment; } set { useComment = value; } }

        bool showCommenting;

        public bool ShowDialogCommenting { get { return showCommenting; } set { showCommenting = value; } }

        #endregion

        /// <summary>
        /// Writes the settings to the file as XML (the property names are the element names).
        /// </summary>
        public static void SaveToFile(NavigatorSettings settings, string path)
        {
            // StreamWriter creates the file or overwrites it. The using block disposes the writer,
            // which flushes the XML, and any I/O or serialization error reaches the caller.
            using (var writer = new System.IO.StreamWriter(path))
            {
                // XmlSerializer relies on the implicit public parameterless constructor and writes
                // only public read/write properties, so the private fields are saved only through
                // them.
                new XmlSerializer(typeof(NavigatorSettings)).Serialize(writer, settings);
            }
        }
    }
}
