/*
 * Lets the designer edit a Corners value through a drop-down of check boxes. The boxes are
 * pre-checked from the edited GradientButton's RoundCorners, and the checked names are then
 * combined back into flags.
 */
namespace FensaLio.UI.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class RoundCornersEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a Corners value or a service provider, the value is returned unchanged.
            if (!(value is Corners) || provider == null)
            {
                return value;
            }

            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService != null)
            {
                CheckedListBox clb = new CheckedListBox();
                clb.BorderStyle = BorderStyle.None;
                clb.CheckOnClick = true;
                // Each item's text is a Corners member name, which the Enum.Parse below depends
                // on.
                clb.Items.Add("TopLeft", (((GradientButton)context.Instance).RoundCorners & Corners.TopLeft) == Corners.TopLeft);
                clb.Items.Add("TopRight", (((GradientButton)context.Instance).RoundCorners & Corners.TopRight) == Corners.TopRight);
                clb.Items.Add("BottomLeft", (((GradientButton)context.Instance).RoundCorners & Corners.BottomLeft) == Corners.BottomLeft);
                clb.Items.Add("BottomRight", (((GradientButton)context.Instance).RoundCorners & Corners.BottomRight) == Corners.BottomRight);
                
                // Shows the list and returns once the drop-down is closed, so the check states are
                // read afterwards.
                editorService.DropDownControl(clb);
                
                // With no boxes checked, the result is Corners.None.
                Corners newValue = Corners.None;
                foreach (object itemChecked in clb.CheckedItems)
                {
                    newValue |= (Corners)Enum.Parse(typeof(Corners), itemChecked.ToString());
                }

                clb.Dispose();
                editorService.CloseDropDown();
                
                return newValue;
            }

            // Without an editor service no drop-down can be shown, so the value stays as it was.
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
    }
}
