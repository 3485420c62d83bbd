namespace ZentaZa
{
    partial class FormDemo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelMessage = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.Controls.Add(this.panelMessage);
            this.Text = "Zentedor OST Converter";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Panel panelMessage;
    }
}
