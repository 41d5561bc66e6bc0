using System.Collections.Generic;
using System.Windows.Forms;
namespace IxsaNo
{
    public class FrmAddrQueue : ToolWindow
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddrQueue));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hamLogDataSet = new HamLogDataSet();
            this.addrQueueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvAddress = new System.Windows.Forms.DataGridView();
            this.gcPrintAddr = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcAddrStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addr1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addr2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAddrCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contribution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hamLogDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addrQueueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // hamLogDataSet
            // 
            this.hamLogDataSet.DataSetName = "HamLogDataSet";
            this.hamLogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // addrQueueBindingSource
            // 
            this.addrQueueBindingSource.AllowNew = true;
            this.addrQueueBindingSource.DataMember = "AddrQueue";
            this.addrQueueBindingSource.DataSource = this.hamLogDataSet;
            this.addrQueueBindingSource.Sort = "";
            // 
            // gvAddress
            // 
            this.gvAddress.AllowUserToAddRows = false;
            this.gvAddress.AutoGenerateColumns = false;
            this.gvAddress.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvAddress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcPrintAddr,
            this.gcAddrStation,
            this.nameDataGridViewTextBoxColumn,
            this.addr1DataGridViewTextBoxColumn,
            this.addr2DataGridViewTextBoxColumn,
            this.gcAddrCountry,
            this.Contribution});
            this.gvAddress.DataSource = this.addrQueueBindingSource;
            resources.ApplyResources(this.gvAddress, "gvAddress");
            this.gvAddress.Name = "gvAddress";
            this.gvAddress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvAddress.VirtualMode = true;
            this.gvAddress.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvAddress_CellMouseClick);
            // 
            // gcPrintAddr
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.NullValue = null;
            this.gcPrintAddr.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.gcPrintAddr, "gcPrintAddr");
            this.gcPrintAddr.Name = "gcPrintAddr";
            this.gcPrintAddr.ReadOnly = true;
            // 
            // gcAddrStation
            // 
            this.gcAddrStation.DataPropertyName = "Station";
            resources.ApplyResources(this.gcAddrStation, "gcAddrStation");
            this.gcAddrStation.Name = "gcAddrStation";
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // addr1DataGridViewTextBoxColumn
            // 
            this.addr1DataGridViewTextBoxColumn.DataPropertyName = "Addr1";
            resources.ApplyResources(this.addr1DataGridViewTextBoxColumn, "addr1DataGridViewTextBoxColumn");
            this.addr1DataGridViewTextBoxColumn.Name = "addr1DataGridViewTextBoxColumn";
            // 
            // addr2DataGridViewTextBoxColumn
            // 
            this.addr2DataGridViewTextBoxColumn.DataPropertyName = "Addr2";
            resources.ApplyResources(this.addr2DataGridViewTextBoxColumn, "addr2DataGridViewTextBoxColumn");
            this.addr2DataGridViewTextBoxColumn.Name = "addr2DataGridViewTextBoxColumn";
            // 
            // gcAddrCountry
            // 
            this.gcAddrCountry.DataPropertyName = "Country";
            resources.ApplyResources(this.gcAddrCountry, "gcAddrCountry");
            this.gcAddrCountry.Name = "gcAddrCountry";
            // 
            // Contribution
            // 
            this.Contribution.DataPropertyName = "Contribution";
            resources.ApplyResources(this.Contribution, "Contribution");
            this.Contribution.Name = "Contribution";
            // 
            // FrmAddrQueue
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gvAddress);
            this.HideOnClose = true;
            this.Name = "FrmAddrQueue";
            ((System.ComponentModel.ISupportInitialize)(this.hamLogDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addrQueueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).EndInit();
            this.ResumeLayout(false);

        }

        public HamLogDataSet hamLogDataSet;
        public System.Windows.Forms.DataGridView gvAddress;
        private System.Windows.Forms.DataGridViewImageColumn gcPrintAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAddrStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addr1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addr2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAddrCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contribution;
        public System.Windows.Forms.BindingSource addrQueueBindingSource;

        #endregion

        private Form1 _parentForm;
        public event DataGridViewCellMouseEventHandler CellMouseClick;

        public FrmAddrQueue( Form1 parentForm )
        {
            _parentForm = parentForm;
            this.InitializeComponent();
            this.addrQueueBindingSource.DataSource = _parentForm.hamLogDataSet;
        }

        private void gvAddress_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if( this.CellMouseClick != null )
            {
                this.CellMouseClick(sender, e);
            }
        }
    }
}
