using System.Windows.Forms;

namespace IxsaNo
{
    /// <summary>
    /// Base form for dockable tool windows; derived windows get their docking behaviour from
    /// DockContent.
    /// </summary>
    public class ToolWindow :WeifenLuo.WinFormsUI.Docking.DockContent
	{
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up all used resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on explicit disposal; the
            // base class releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "ToolWindow";
        }
        #endregion

        public ToolWindow()
		{
			InitializeComponent();
		}
	}
}
