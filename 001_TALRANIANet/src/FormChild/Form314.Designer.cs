namespace TALRANIA.Net.FormChild
{
    partial class Form314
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form314));
            this.SuspendLayout();
            // 
            // Form314
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.ClientSize = new System.Drawing.Size(734, 443);
            this.Name = "Form314";
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
