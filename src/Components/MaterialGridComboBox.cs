/*
 * Shows a pick list in a property grid: GetEditStyle asks for a drop-down, EditValue fills a
 * ListBox from GetItems, selects the current value and hands the list to the editor service, and
 * the chosen item becomes the new value. Subclasses change only the list, by overriding GetItems.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MelreFen.Static;

namespace MelreFen.Components
{
    /// <summary>
    /// Property-grid drop-down that picks a Material from DefinitionLists.MaterialList.
    /// </summary>
    public class MaterialGridComboBox : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService == null)
            {
                return value;
            }
            ListBox listBox = new ListBox();
            listBox.Items.AddRange(GetItems());
            listBox.SelectedItem = value;
            // DropDownControl blocks until the drop-down closes, so one click ends the edit.
            listBox.Click += delegate { editorService.CloseDropDown(); };
            editorService.DropDownControl(listBox);
            // With nothing selected, the old value is kept.
            return listBox.SelectedItem ?? value;
        }

        protected virtual object[] GetItems()
        {
            return DefinitionLists.MaterialList.ToArray();
        }
    }
}
