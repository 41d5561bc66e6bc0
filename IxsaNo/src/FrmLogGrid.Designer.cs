namespace IxsaNo
{
    partial class FrmLogGrid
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogGrid));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hamLogDataSet = new HamLogDataSet();
            this.tBL_LOGBOOKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gv_Logbook = new System.Windows.Forms.DataGridView();
            this.Selected = new System.Windows.Forms.DataGridViewImageColumn();
            this.Print = new System.Windows.Forms.DataGridViewImageColumn();
            this.Addr = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Band = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportRecv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QSLvia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQSLSent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQSLRecv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStatus = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hamLogDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBL_LOGBOOKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Logbook)).BeginInit();
            this.SuspendLayout();
            // 
            // hamLogDataSet
            // 
            this.hamLogDataSet.DataSetName = "HamLogDataSet";
            this.hamLogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tBL_LOGBOOKBindingSource
            // 
            this.tBL_LOGBOOKBindingSource.DataMember = "TBL_LOGBOOK";
            this.tBL_LOGBOOKBindingSource.DataSource = this.hamLogDataSet;
            // 
            // gv_Logbook
            // 
            this.gv_Logbook.AllowUserToAddRows = false;
            this.gv_Logbook.AllowUserToDeleteRows = false;
            this.gv_Logbook.AllowUserToResizeRows = false;
            this.gv_Logbook.AutoGenerateColumns = false;
            this.gv_Logbook.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gv_Logbook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gv_Logbook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selected,
            this.Print,
            this.Addr,
            this.gcStation,
            this.StartTime,
            this.Band,
            this.Mode,
            this.ReportRecv,
            this.gcCountry,
            this.Remark,
            this.QSLvia,
            this.gcQSLSent,
            this.gcQSLRecv,
            this.gcStatus});
            this.gv_Logbook.DataSource = this.tBL_LOGBOOKBindingSource;
            resources.ApplyResources(this.gv_Logbook, "gv_Logbook");
            this.gv_Logbook.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.gv_Logbook.Name = "gv_Logbook";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_Logbook.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_Logbook.RowHeadersVisible = false;
            this.gv_Logbook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_Logbook.VirtualMode = true;
            this.gv_Logbook.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gv_Logbook_CellMouseClick);
            this.gv_Logbook.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gv_Logbook_CellBeginEdit);
            this.gv_Logbook.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gv_Logbook_CellValueNeeded);
            this.gv_Logbook.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gv_Logbook_CellPainting);
            this.gv_Logbook.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Logbook_CellClick);
            this.gv_Logbook.CurrentCellChanged += new System.EventHandler(this.gv_Logbook_CurrentCellChanged);
            this.gv_Logbook.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.gv_Logbook_CellToolTipTextNeeded);
            this.gv_Logbook.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gv_Logbook_DataError);
            this.gv_Logbook.SelectionChanged += new System.EventHandler(this.gv_Logbook_SelectionChanged);
            // 
            // Selected
            // 
            this.Selected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.Selected, "Selected");
            this.Selected.Name = "Selected";
            // 
            // Print
            // 
            this.Print.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.NullValue = null;
            this.Print.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Print, "Print");
            this.Print.Name = "Print";
            this.Print.ReadOnly = true;
            // 
            // Addr
            // 
            this.Addr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.NullValue = null;
            this.Addr.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Addr, "Addr");
            this.Addr.Name = "Addr";
            this.Addr.ReadOnly = true;
            // 
            // gcStation
            // 
            this.gcStation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.gcStation.DataPropertyName = "Station";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcStation.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.gcStation, "gcStation");
            this.gcStation.Name = "gcStation";
            this.gcStation.ReadOnly = true;
            this.gcStation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // StartTime
            // 
            this.StartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.StartTime.DataPropertyName = "StartTime";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.NullValue = null;
            this.StartTime.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.StartTime, "StartTime");
            this.StartTime.Name = "StartTime";
            this.StartTime.ReadOnly = true;
            // 
            // Band
            // 
            this.Band.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Band.DataPropertyName = "BandMHz";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Band.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Band, "Band");
            this.Band.Name = "Band";
            this.Band.ReadOnly = true;
            // 
            // Mode
            // 
            this.Mode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Mode.DataPropertyName = "Mode";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Mode.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Mode, "Mode");
            this.Mode.Name = "Mode";
            this.Mode.ReadOnly = true;
            // 
            // ReportRecv
            // 
            this.ReportRecv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ReportRecv.DataPropertyName = "ReportSent";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ReportRecv.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.ReportRecv, "ReportRecv");
            this.ReportRecv.Name = "ReportRecv";
            this.ReportRecv.ReadOnly = true;
            // 
            // gcCountry
            // 
            this.gcCountry.DataPropertyName = "Country";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcCountry.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.gcCountry, "gcCountry");
            this.gcCountry.Name = "gcCountry";
            this.gcCountry.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Remark.DataPropertyName = "Remark";
            resources.ApplyResources(this.Remark, "Remark");
            this.Remark.Name = "Remark";
            // 
            // QSLvia
            // 
            this.QSLvia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.QSLvia.DataPropertyName = "QSLvia";
            resources.ApplyResources(this.QSLvia, "QSLvia");
            this.QSLvia.Name = "QSLvia";
            // 
            // gcQSLSent
            // 
            this.gcQSLSent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.gcQSLSent.DataPropertyName = "QSLSent";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcQSLSent.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.gcQSLSent, "gcQSLSent");
            this.gcQSLSent.Name = "gcQSLSent";
            this.gcQSLSent.ReadOnly = true;
            this.gcQSLSent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcQSLSent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcQSLRecv
            // 
            this.gcQSLRecv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.gcQSLRecv.DataPropertyName = "QSLRecv";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcQSLRecv.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.gcQSLRecv, "gcQSLRecv");
            this.gcQSLRecv.Name = "gcQSLRecv";
            this.gcQSLRecv.ReadOnly = true;
            this.gcQSLRecv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcStatus
            // 
            this.gcStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle12.NullValue = null;
            this.gcStatus.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.gcStatus, "gcStatus");
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.ReadOnly = true;
            // 
            // FrmLogGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gv_Logbook);
            this.HideOnClose = true;
            this.Name = "FrmLogGrid";
            ((System.ComponentModel.ISupportInitialize)(this.hamLogDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBL_LOGBOOKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Logbook)).EndInit();
            this.ResumeLayout(false);
        }

        public HamLogDataSet hamLogDataSet;
        public System.Windows.Forms.DataGridView gv_Logbook;
        private System.Windows.Forms.DataGridViewImageColumn Selected;
        private System.Windows.Forms.DataGridViewImageColumn Print;
        private System.Windows.Forms.DataGridViewImageColumn Addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Band;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportRecv;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn QSLvia;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQSLSent;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQSLRecv;
        private System.Windows.Forms.DataGridViewImageColumn gcStatus;
        public System.Windows.Forms.BindingSource tBL_LOGBOOKBindingSource;
    }
}
