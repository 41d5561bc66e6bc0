namespace IxsaNo
    {
    partial class FrmModes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCountry = new System.Windows.Forms.Label();
            this.gvModes = new System.Windows.Forms.DataGridView();
            this.gcMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc15 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc17 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc20 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc30 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc40 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc80 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc160 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gc999 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvModes)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblCountry, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gvModes, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblCountry
            // 
            resources.ApplyResources(this.lblCountry, "lblCountry");
            this.lblCountry.Name = "lblCountry";
            // 
            // gvModes
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvModes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvModes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvModes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcMode,
            this.gc10,
            this.gc12,
            this.gc15,
            this.gc17,
            this.gc20,
            this.gc30,
            this.gc40,
            this.gc80,
            this.gc160,
            this.gc999});
            resources.ApplyResources(this.gvModes, "gvModes");
            this.gvModes.Name = "gvModes";
            this.gvModes.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvModes.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvModes.RowHeadersVisible = false;
            this.gvModes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvModes.VirtualMode = true;
            this.gvModes.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvModes_CellValueNeeded);
            this.gvModes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvModes_CellPainting);
            // 
            // gcMode
            // 
            resources.ApplyResources(this.gcMode, "gcMode");
            this.gcMode.Name = "gcMode";
            this.gcMode.ReadOnly = true;
            // 
            // gc10
            // 
            resources.ApplyResources(this.gc10, "gc10");
            this.gc10.Name = "gc10";
            this.gc10.ReadOnly = true;
            // 
            // gc12
            // 
            resources.ApplyResources(this.gc12, "gc12");
            this.gc12.Name = "gc12";
            this.gc12.ReadOnly = true;
            // 
            // gc15
            // 
            resources.ApplyResources(this.gc15, "gc15");
            this.gc15.Name = "gc15";
            this.gc15.ReadOnly = true;
            // 
            // gc17
            // 
            resources.ApplyResources(this.gc17, "gc17");
            this.gc17.Name = "gc17";
            this.gc17.ReadOnly = true;
            // 
            // gc20
            // 
            resources.ApplyResources(this.gc20, "gc20");
            this.gc20.Name = "gc20";
            this.gc20.ReadOnly = true;
            // 
            // gc30
            // 
            resources.ApplyResources(this.gc30, "gc30");
            this.gc30.Name = "gc30";
            this.gc30.ReadOnly = true;
            // 
            // gc40
            // 
            resources.ApplyResources(this.gc40, "gc40");
            this.gc40.Name = "gc40";
            this.gc40.ReadOnly = true;
            // 
            // gc80
            // 
            resources.ApplyResources(this.gc80, "gc80");
            this.gc80.Name = "gc80";
            this.gc80.ReadOnly = true;
            // 
            // gc160
            // 
            resources.ApplyResources(this.gc160, "gc160");
            this.gc160.Name = "gc160";
            this.gc160.ReadOnly = true;
            // 
            // gc999
            // 
            resources.ApplyResources(this.gc999, "gc999");
            this.gc999.Name = "gc999";
            this.gc999.ReadOnly = true;
            // 
            // FrmModes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.HideOnClose = true;
            this.Name = "FrmModes";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvModes)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.DataGridView gvModes;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMode;
        private System.Windows.Forms.DataGridViewImageColumn gc10;
        private System.Windows.Forms.DataGridViewImageColumn gc12;
        private System.Windows.Forms.DataGridViewImageColumn gc15;
        private System.Windows.Forms.DataGridViewImageColumn gc17;
        private System.Windows.Forms.DataGridViewImageColumn gc20;
        private System.Windows.Forms.DataGridViewImageColumn gc30;
        private System.Windows.Forms.DataGridViewImageColumn gc40;
        private System.Windows.Forms.DataGridViewImageColumn gc80;
        private System.Windows.Forms.DataGridViewImageColumn gc160;
        private System.Windows.Forms.DataGridViewImageColumn gc999;
        }
    }
