namespace TELSAFEN.Component.FunctionPage
{
    partial class Gesture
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.check_returndesk = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_switchpage = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_switchwnd = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_rotate = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_zoom = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_scroll = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_popup = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_drag = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_activate = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_select = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.SuspendLayout();
            // 
            // check_returndesk
            // 
            this.check_returndesk.AutoSize = true;
            this.check_returndesk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_returndesk.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_returndesk.BackColor = System.Drawing.Color.Transparent;
            this.check_returndesk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_returndesk.CheckStatus = false;
            this.check_returndesk.ItemTag = 0u;
            this.check_returndesk.Location = new System.Drawing.Point(27, 348);
            this.check_returndesk.Margin = new System.Windows.Forms.Padding(0);
            this.check_returndesk.Name = "check_returndesk";
            this.check_returndesk.Size = new System.Drawing.Size(561, 65);
            this.check_returndesk.TabIndex = 12;
            // 
            // check_switchpage
            // 
            this.check_switchpage.AutoSize = true;
            this.check_switchpage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_switchpage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_switchpage.BackColor = System.Drawing.Color.Transparent;
            this.check_switchpage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_switchpage.CheckStatus = false;
            this.check_switchpage.ItemTag = 0u;
            this.check_switchpage.Location = new System.Drawing.Point(27, 378);
            this.check_switchpage.Margin = new System.Windows.Forms.Padding(0);
            this.check_switchpage.Name = "check_switchpage";
            this.check_switchpage.Size = new System.Drawing.Size(561, 65);
            this.check_switchpage.TabIndex = 11;
            // 
            // check_switchwnd
            // 
            this.check_switchwnd.AutoSize = true;
            this.check_switchwnd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_switchwnd.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_switchwnd.BackColor = System.Drawing.Color.Transparent;
            this.check_switchwnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_switchwnd.CheckStatus = false;
            this.check_switchwnd.ItemTag = 0u;
            this.check_switchwnd.Location = new System.Drawing.Point(27, 318);
            this.check_switchwnd.Margin = new System.Windows.Forms.Padding(0);
            this.check_switchwnd.Name = "check_switchwnd";
            this.check_switchwnd.Size = new System.Drawing.Size(561, 65);
            this.check_switchwnd.TabIndex = 10;
            // 
            // check_rotate
            // 
            this.check_rotate.AutoSize = true;
            this.check_rotate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_rotate.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_rotate.BackColor = System.Drawing.Color.Transparent;
            this.check_rotate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_rotate.CheckStatus = false;
            this.check_rotate.ItemTag = 0u;
            this.check_rotate.Location = new System.Drawing.Point(27, 247);
            this.check_rotate.Margin = new System.Windows.Forms.Padding(0);
            this.check_rotate.Name = "check_rotate";
            this.check_rotate.Size = new System.Drawing.Size(561, 65);
            this.check_rotate.TabIndex = 9;
            // 
            // check_zoom
            // 
            this.check_zoom.AutoSize = true;
            this.check_zoom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_zoom.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_zoom.BackColor = System.Drawing.Color.Transparent;
            this.check_zoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_zoom.CheckStatus = false;
            this.check_zoom.ItemTag = 0u;
            this.check_zoom.Location = new System.Drawing.Point(27, 217);
            this.check_zoom.Margin = new System.Windows.Forms.Padding(0);
            this.check_zoom.Name = "check_zoom";
            this.check_zoom.Size = new System.Drawing.Size(561, 65);
            this.check_zoom.TabIndex = 8;
            // 
            // check_scroll
            // 
            this.check_scroll.AutoSize = true;
            this.check_scroll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_scroll.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_scroll.BackColor = System.Drawing.Color.Transparent;
            this.check_scroll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_scroll.CheckStatus = false;
            this.check_scroll.ItemTag = 0u;
            this.check_scroll.Location = new System.Drawing.Point(27, 187);
            this.check_scroll.Margin = new System.Windows.Forms.Padding(0);
            this.check_scroll.Name = "check_scroll";
            this.check_scroll.Size = new System.Drawing.Size(561, 65);
            this.check_scroll.TabIndex = 7;
            // 
            // check_popup
            // 
            this.check_popup.AutoSize = true;
            this.check_popup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_popup.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_popup.BackColor = System.Drawing.Color.Transparent;
            this.check_popup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_popup.CheckStatus = false;
            this.check_popup.ItemTag = 0u;
            this.check_popup.Location = new System.Drawing.Point(27, 157);
            this.check_popup.Margin = new System.Windows.Forms.Padding(0);
            this.check_popup.Name = "check_popup";
            this.check_popup.Size = new System.Drawing.Size(561, 65);
            this.check_popup.TabIndex = 6;
            // 
            // check_drag
            // 
            this.check_drag.AutoSize = true;
            this.check_drag.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_drag.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_drag.BackColor = System.Drawing.Color.Transparent;
            this.check_drag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_drag.CheckStatus = false;
            this.check_drag.ItemTag = 0u;
            this.check_drag.Location = new System.Drawing.Point(27, 85);
            this.check_drag.Margin = new System.Windows.Forms.Padding(0);
            this.check_drag.Name = "check_drag";
            this.check_drag.Size = new System.Drawing.Size(561, 65);
            this.check_drag.TabIndex = 5;
            // 
            // check_activate
            // 
            this.check_activate.AutoSize = true;
            this.check_activate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_activate.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_activate.BackColor = System.Drawing.Color.Transparent;
            this.check_activate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_activate.CheckStatus = false;
            this.check_activate.ItemTag = 0u;
            this.check_activate.Location = new System.Drawing.Point(27, 55);
            this.check_activate.Margin = new System.Windows.Forms.Padding(0);
            this.check_activate.Name = "check_activate";
            this.check_activate.Size = new System.Drawing.Size(561, 65);
            this.check_activate.TabIndex = 4;
            // 
            // check_select
            // 
            this.check_select.AutoSize = true;
            this.check_select.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_select.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.check_select.BackColor = System.Drawing.Color.Transparent;
            this.check_select.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.check_select.CheckStatus = false;
            this.check_select.ItemTag = 0u;
            this.check_select.Location = new System.Drawing.Point(27, 25);
            this.check_select.Margin = new System.Windows.Forms.Padding(0);
            this.check_select.Name = "check_select";
            this.check_select.Size = new System.Drawing.Size(561, 65);
            this.check_select.TabIndex = 3;
            // 
            // Gesture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.check_returndesk);
            this.Controls.Add(this.check_switchpage);
            this.Controls.Add(this.check_switchwnd);
            this.Controls.Add(this.check_rotate);
            this.Controls.Add(this.check_zoom);
            this.Controls.Add(this.check_scroll);
            this.Controls.Add(this.check_popup);
            this.Controls.Add(this.check_drag);
            this.Controls.Add(this.check_activate);
            this.Controls.Add(this.check_select);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Gesture";
            this.Size = new System.Drawing.Size(776, 418);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Gesture_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Gesture_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_select;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_activate;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_drag;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_popup;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_scroll;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_zoom;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_rotate;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_switchwnd;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_switchpage;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelBar check_returndesk;
    }
}
