/*
 * Shows an exception's message to the user in a modal error box with only an OK button.
 */
using System;
using System.Windows.Forms;

namespace Common.UI
{
    public static class CommonDialogs
    {
        public static void MessageBoxError(Exception ex)
        {
            MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
