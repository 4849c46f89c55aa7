/*
 * Holds a Revit element together with public string lists and a list view whose items can be
 * reordered with buttons or by drag and drop, and whose selection and double-click are handled. No
 * instance or static member can be used until the static constructor's license check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public partial class Form_Assembly : Form
    {
        /// <summary>
        /// Static, so every Form_Assembly in the process shares this one ListView reference, and
        /// assigning it from one form changes what all the others see.
        /// </summary>
        public static ListView List_View_Pigog;
        /// <summary>
        /// These four lists have no initializer, so each stays null until a caller or handler
        /// assigns it.
        /// </summary>
        public List<string> L_narug_poverh;
        public List<string> L_alfa_ext;
        public List<string> L_vnutr_poverh;
        public List<string> L_alfa_int;

        public Autodesk.Revit.DB.Element _elem;

        public Form_Assembly(Autodesk.Revit.DB.Element elem, string modificatorsOld)
        {
        }

        private void Form_Assembly_Load(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Public and shaped like a standard EventHandler, so outside code can subscribe it to any
        /// event that has that signature.
        /// </summary>
        public void OnKwordEdit(object sender, EventArgs e)
        {
        }

        private void index_lv_up_Click(object a, EventArgs b)
        {
        }

        private void index_lv_down_Click(object a, EventArgs b)
        {
        }

        private void button_Check_Click(object a, EventArgs b)
        {
        }

        private void fg_lv_modificators_ItemDrag(object a, ItemDragEventArgs b)
        {
        }

        private void fg_lv_modificators_DragEnter(object a, DragEventArgs b)
        {
        }

        private void fg_lv_modificators_DragDrop(object a, DragEventArgs b)
        {
        }

        private void button2_Click(object a, EventArgs b)
        {
        }

        private void button4_Click(object a, EventArgs b)
        {
        }

        private void fg_lv_modificators_DoubleClick(object a, EventArgs b)
        {
        }

        private void fg_lv_modificators_SelectedIndexChanged(object a, EventArgs b)
        {
        }

        private void toolTip1_Popup(object a, PopupEventArgs b)
        {
        }

        static Form_Assembly()
        {
            // If validation throws, type initialization fails and List_View_Pigog and the forms
            // can't be used.
            LicenseManager.Validate(typeof(Form_Assembly));
        }
    }
}
