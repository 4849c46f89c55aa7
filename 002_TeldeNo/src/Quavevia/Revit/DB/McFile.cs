/*
 * Wraps the Windows Forms open and save file dialogs so a caller gets the chosen path as a string.
 * A McFileExt options object supplies the filter, default file name, title and starting folder
 * through its methods. OpenFileDialog builds its dialog directly, while SaveFileDialog forwards to
 * the private ShowSaveDialog. Both return an empty string, never null, when the user does not
 * confirm with OK.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Quavevia.Revit.DB
{
	public class McFile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ShowSaveDialog(McFileExt options)
        {
            // Stays empty unless the user presses OK, which is how a cancel reaches the caller.
            string text = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // FilterIndex is 1-based in Windows Forms, so this preselects the first pair in the
            // MsFilter string.
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Filter = options.MsFilter();
            saveFileDialog.FileName = options.ssgGPPvfNwI();
            saveFileDialog.Title = options.RrfhbIZef4();
            
                saveFileDialog.InitialDirectory = options.dVobdxcImD();
            
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                text = saveFileDialog.FileName;
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string OpenFileDialog(McFileExt FileOptions)
        {
            string result = "";
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.FilterIndex = 1;
            // With multiselect off, FileName holds exactly one path.
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Filter = FileOptions.MsFilter();
            openFileDialog.FileName = FileOptions.ssgGPPvfNwI();
            openFileDialog.Title = FileOptions.RrfhbIZef4();
            // The starting folder is set only when dVobdxcImD is non-empty by IsNullString;
            // otherwise the dialog keeps its own default.
            bool flag = !FileOptions.dVobdxcImD().IsNullString();
            if (flag)
            {
                openFileDialog.InitialDirectory = FileOptions.dVobdxcImD();
            }
            bool flag2 = openFileDialog.ShowDialog() == DialogResult.OK;
            if (flag2)
            {
                result = openFileDialog.FileName;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SaveFileDialog(McFileExt FileOptions)
        {
            // Forwarding here gives open and save the same McFileExt contract.
            return ShowSaveDialog(FileOptions);
        }
    }
}
