using System.Windows.Forms;

namespace Common.UI.Dialogs
{
    partial class BaseOkCancelDialog
    {
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        protected DevExpress.XtraEditors.PanelControl mainPanel;
        protected ErrorProvider m_ErrorProvider;
        private Panel buttonPanel;
        private Button okButton;
        private Button cancelButton;

        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            mainPanel = new DevExpress.XtraEditors.PanelControl();
            m_ErrorProvider = new ErrorProvider();
            buttonPanel = new Panel();
            okButton = new Button();
            cancelButton = new Button();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Size = new System.Drawing.Size(800, 48);
            // 
            // mainPanel
            // 
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new System.Drawing.Point(0, 48);
            mainPanel.Name = "mainPanel";
            mainPanel.Size = new System.Drawing.Size(800, 342);
            // 
            // buttonPanel
            // 
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Location = new System.Drawing.Point(0, 390);
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new System.Drawing.Size(800, 60);
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            okButton.Location = new System.Drawing.Point(568, 14);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(105, 32);
            okButton.Text = "OK";
            okButton.Click += OkButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(683, 14);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(105, 32);
            cancelButton.Text = "Anuluj";
            // 
            // BaseOkCancelDialog
            // 
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(mainPanel);
            Controls.Add(buttonPanel);
            Controls.Add(ribbonControl1);
            Name = "BaseOkCancelDialog";
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
