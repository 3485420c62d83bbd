namespace ZentaZa
{
    partial class FormDemo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDemo = new System.Windows.Forms.Label();
            this.lblLimit = new System.Windows.Forms.Label();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.btnBuyNow = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.panelMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDemo
            // 
            this.lblDemo.AutoSize = true;
            this.lblDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemo.Location = new System.Drawing.Point(12, 15);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new System.Drawing.Size(275, 16);
            this.lblDemo.TabIndex = 0;
            this.lblDemo.Text = "This is the demo version of the software.";
            // 
            // lblLimit
            // 
            this.lblLimit.Location = new System.Drawing.Point(12, 42);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(380, 32);
            this.lblLimit.TabIndex = 1;
            this.lblLimit.Text = "The demo version exports only 50 items of each folder. Buy the full version to export all items.";
            // 
            // panelMessage
            // 
            this.panelMessage.Controls.Add(this.lblUpgrade);
            this.panelMessage.Location = new System.Drawing.Point(12, 77);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Size = new System.Drawing.Size(380, 24);
            this.panelMessage.TabIndex = 2;
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.AutoSize = true;
            this.lblUpgrade.ForeColor = System.Drawing.Color.Firebrick;
            this.lblUpgrade.Location = new System.Drawing.Point(0, 4);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(297, 13);
            this.lblUpgrade.TabIndex = 0;
            this.lblUpgrade.Text = "Upgrade now to convert your mailbox with no item limit.";
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Location = new System.Drawing.Point(236, 110);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(75, 25);
            this.btnBuyNow.TabIndex = 3;
            this.btnBuyNow.Text = "Buy Now";
            this.btnBuyNow.UseVisualStyleBackColor = true;
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnContinue.Location = new System.Drawing.Point(317, 110);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 25);
            this.btnContinue.TabIndex = 4;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            // 
            // FormDemo
            // 
            this.AcceptButton = this.btnContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 147);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.lblDemo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDemo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zentedor OST Converter";
            this.panelMessage.ResumeLayout(false);
            this.panelMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDemo;
        private System.Windows.Forms.Label lblLimit;
        public System.Windows.Forms.Panel panelMessage;
        private System.Windows.Forms.Label lblUpgrade;
        private System.Windows.Forms.Button btnBuyNow;
        private System.Windows.Forms.Button btnContinue;
    }
}
