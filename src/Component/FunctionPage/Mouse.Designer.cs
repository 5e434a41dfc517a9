namespace TELSAFEN.Component.FunctionPage
{
    partial class Mouse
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PicPageFrame = new System.Windows.Forms.Label();
            this.PicNBMouse = new System.Windows.Forms.Label();
            this.PicCheckSign = new System.Windows.Forms.Label();
            this.listMouseTip = new TELSAFEN.Component.FunctionPage.item.ListLabel();
            this.check_mouse = new TELSAFEN.Component.FunctionPage.item.CheckLabelNormal();
            this.SuspendLayout();
            // 
            // PicPageFrame
            // 
            this.PicPageFrame.BackgroundImage = global::TELSAFEN.Properties.Resources.photo_frame;
            this.PicPageFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicPageFrame.Location = new System.Drawing.Point(0, 34);
            this.PicPageFrame.Name = "PicPageFrame";
            this.PicPageFrame.Size = new System.Drawing.Size(879, 395);
            this.PicPageFrame.TabIndex = 1;
            this.PicPageFrame.TabStop = false;
            this.PicPageFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicPageFrame_MouseDown);
            // 
            // PicNBMouse
            // 
            this.PicNBMouse.BackColor = System.Drawing.Color.Transparent;
            this.PicNBMouse.BackgroundImage = global::TELSAFEN.Properties.Resources.nb_mouse;
            this.PicNBMouse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicNBMouse.Location = new System.Drawing.Point(105, 108);
            this.PicNBMouse.Name = "PicNBMouse";
            this.PicNBMouse.Size = new System.Drawing.Size(768, 306);
            this.PicNBMouse.TabIndex = 2;
            this.PicNBMouse.TabStop = false;
            this.PicNBMouse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicNBMouse_MouseDown);
            // 
            // PicCheckSign
            // 
            this.PicCheckSign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicCheckSign.Location = new System.Drawing.Point(32, 15);
            this.PicCheckSign.Name = "PicCheckSign";
            this.PicCheckSign.Size = new System.Drawing.Size(71, 72);
            this.PicCheckSign.TabIndex = 5;
            this.PicCheckSign.TabStop = false;
            this.PicCheckSign.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicCheckSign_MouseDown);
            // 
            // listMouseTip
            // 
            this.listMouseTip.AutoSize = true;
            this.listMouseTip.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.listMouseTip.BackColor = System.Drawing.Color.Transparent;
            this.listMouseTip.Location = new System.Drawing.Point(568, 349);
            this.listMouseTip.Margin = new System.Windows.Forms.Padding(4);
            this.listMouseTip.Name = "listMouseTip";
            this.listMouseTip.Size = new System.Drawing.Size(18, 40);
            this.listMouseTip.TabIndex = 6;
            this.listMouseTip.Visible = false;
            // 
            // check_mouse
            // 
            this.check_mouse.AutoSize = true;
            this.check_mouse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_mouse.BackColor = System.Drawing.Color.Transparent;
            this.check_mouse.CheckStatus = false;
            this.check_mouse.ItemTag = ((uint)(0u));
            this.check_mouse.Location = new System.Drawing.Point(0, 0);
            this.check_mouse.Margin = new System.Windows.Forms.Padding(4);
            this.check_mouse.Name = "check_mouse";
            this.check_mouse.Size = new System.Drawing.Size(37, 28);
            this.check_mouse.TabIndex = 0;
            // 
            // Mouse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.listMouseTip);
            this.Controls.Add(this.PicCheckSign);
            this.Controls.Add(this.PicNBMouse);
            this.Controls.Add(this.PicPageFrame);
            this.Controls.Add(this.check_mouse);
            this.DoubleBuffered = true;
            this.Name = "Mouse";
            this.Size = new System.Drawing.Size(882, 432);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Mouse_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Mouse_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TELSAFEN.Component.FunctionPage.item.CheckLabelNormal check_mouse;
        private System.Windows.Forms.Label PicPageFrame;
        private System.Windows.Forms.Label PicNBMouse;
        private System.Windows.Forms.Label PicCheckSign;
        private TELSAFEN.Component.FunctionPage.item.ListLabel listMouseTip;
    }
}
