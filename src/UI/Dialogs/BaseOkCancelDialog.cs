/*
 * Base ribbon dialog: OkButton_Click calls the virtual OnOkClick, empty here, so subclasses
 * override it to act on OK.
 */
using DevExpress.XtraBars.Ribbon;
using System;

namespace Common.UI.Dialogs
{
    public partial class BaseOkCancelDialog : RibbonForm
    {
        public BaseOkCancelDialog()
        {
            InitializeComponent();
        }

        protected virtual void OnOkClick()
        {
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            OnOkClick();
        }
    }
}
