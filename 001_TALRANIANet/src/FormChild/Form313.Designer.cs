namespace TALRANIA.Net.FormChild
{
    partial class Form313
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form313));
            this.SuspendLayout();
            // 
            // Form313
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.ClientSize = new System.Drawing.Size(734, 443);
            this.Name = "Form313";
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
