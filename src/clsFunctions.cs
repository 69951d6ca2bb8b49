using System;
using System.Windows.Forms;

namespace BloodBank
{
    /// <summary>
    /// Field checks shared by the data-entry forms.
    /// </summary>
    public static class clsFunctions
    {
        private static ToolTip tip = new ToolTip();

        /// <summary>
        /// False when the control holds no value (a blank box, or a list with nothing or
        /// "--Select--" chosen); the message is then shown beside the control.
        /// </summary>
        public static bool showMessage(Control control, string message)
        {
            ComboBox comboBox = control as ComboBox;
            bool empty = comboBox != null
                ? comboBox.SelectedIndex < 0 || "-1".Equals(comboBox.SelectedValue)
                : control.Text.Trim() == "";
            if (empty && control.IsHandleCreated)
                tip.Show(message, control, control.Width, 0, 3000);
            return !empty;
        }

        public static bool isNumeric(string text)
        {
            double value;
            return double.TryParse(text, out value);
        }

        public static bool isDate(string text)
        {
            DateTime value;
            return DateTime.TryParse(text, out value);
        }
    }
}
