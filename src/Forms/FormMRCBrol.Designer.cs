namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCBrol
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.button_refresh = new System.Windows.Forms.Button();
            this.button_delete_all = new System.Windows.Forms.Button();
            this.fileIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fullPathDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filenameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spaceCraftIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cameraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spaceCraftClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commandSequenceNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cameraEyeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cameraFilterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.siteNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driveNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productProducerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productVersionNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.solDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roverImageFilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.marsRoverDatabaseDataSet = new MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSet();
            this.roverImageFilesTableAdapter = new MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters.RoverImageFilesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roverImageFilesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marsRoverDatabaseDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileIDDataGridViewTextBoxColumn,
            this.fullPathDataGridViewTextBoxColumn,
            this.filenameDataGridViewTextBoxColumn,
            this.spaceCraftIDDataGridViewTextBoxColumn,
            this.cameraDataGridViewTextBoxColumn,
            this.spaceCraftClockDataGridViewTextBoxColumn,
            this.productTypeDataGridViewTextBoxColumn,
            this.commandSequenceNumberDataGridViewTextBoxColumn,
            this.cameraEyeDataGridViewTextBoxColumn,
            this.cameraFilterDataGridViewTextBoxColumn,
            this.siteNumberDataGridViewTextBoxColumn,
            this.driveNumberDataGridViewTextBoxColumn,
            this.productProducerDataGridViewTextBoxColumn,
            this.productVersionNumberDataGridViewTextBoxColumn,
            this.solDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.roverImageFilesBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(807, 430);
            this.dataGridView1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(744, 541);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_refresh
            // 
            this.button_refresh.Location = new System.Drawing.Point(641, 541);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(75, 23);
            this.button_refresh.TabIndex = 2;
            this.button_refresh.Text = "Refresh";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // button_delete_all
            // 
            this.button_delete_all.Location = new System.Drawing.Point(13, 540);
            this.button_delete_all.Name = "button_delete_all";
            this.button_delete_all.Size = new System.Drawing.Size(75, 23);
            this.button_delete_all.TabIndex = 3;
            this.button_delete_all.Text = "Delete All";
            this.button_delete_all.UseVisualStyleBackColor = true;
            this.button_delete_all.Click += new System.EventHandler(this.button_delete_all_Click);
            // 
            // fileIDDataGridViewTextBoxColumn
            // 
            this.fileIDDataGridViewTextBoxColumn.DataPropertyName = "FileID";
            this.fileIDDataGridViewTextBoxColumn.HeaderText = "FileID";
            this.fileIDDataGridViewTextBoxColumn.Name = "fileIDDataGridViewTextBoxColumn";
            this.fileIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fullPathDataGridViewTextBoxColumn
            // 
            this.fullPathDataGridViewTextBoxColumn.DataPropertyName = "FullPath";
            this.fullPathDataGridViewTextBoxColumn.HeaderText = "FullPath";
            this.fullPathDataGridViewTextBoxColumn.Name = "fullPathDataGridViewTextBoxColumn";
            // 
            // filenameDataGridViewTextBoxColumn
            // 
            this.filenameDataGridViewTextBoxColumn.DataPropertyName = "Filename";
            this.filenameDataGridViewTextBoxColumn.HeaderText = "Filename";
            this.filenameDataGridViewTextBoxColumn.Name = "filenameDataGridViewTextBoxColumn";
            // 
            // spaceCraftIDDataGridViewTextBoxColumn
            // 
            this.spaceCraftIDDataGridViewTextBoxColumn.DataPropertyName = "SpaceCraftID";
            this.spaceCraftIDDataGridViewTextBoxColumn.HeaderText = "SpaceCraftID";
            this.spaceCraftIDDataGridViewTextBoxColumn.Name = "spaceCraftIDDataGridViewTextBoxColumn";
            // 
            // cameraDataGridViewTextBoxColumn
            // 
            this.cameraDataGridViewTextBoxColumn.DataPropertyName = "Camera";
            this.cameraDataGridViewTextBoxColumn.HeaderText = "Camera";
            this.cameraDataGridViewTextBoxColumn.Name = "cameraDataGridViewTextBoxColumn";
            // 
            // spaceCraftClockDataGridViewTextBoxColumn
            // 
            this.spaceCraftClockDataGridViewTextBoxColumn.DataPropertyName = "SpaceCraftClock";
            this.spaceCraftClockDataGridViewTextBoxColumn.HeaderText = "SpaceCraftClock";
            this.spaceCraftClockDataGridViewTextBoxColumn.Name = "spaceCraftClockDataGridViewTextBoxColumn";
            // 
            // productTypeDataGridViewTextBoxColumn
            // 
            this.productTypeDataGridViewTextBoxColumn.DataPropertyName = "ProductType";
            this.productTypeDataGridViewTextBoxColumn.HeaderText = "ProductType";
            this.productTypeDataGridViewTextBoxColumn.Name = "productTypeDataGridViewTextBoxColumn";
            // 
            // commandSequenceNumberDataGridViewTextBoxColumn
            // 
            this.commandSequenceNumberDataGridViewTextBoxColumn.DataPropertyName = "CommandSequenceNumber";
            this.commandSequenceNumberDataGridViewTextBoxColumn.HeaderText = "CommandSequenceNumber";
            this.commandSequenceNumberDataGridViewTextBoxColumn.Name = "commandSequenceNumberDataGridViewTextBoxColumn";
            // 
            // cameraEyeDataGridViewTextBoxColumn
            // 
            this.cameraEyeDataGridViewTextBoxColumn.DataPropertyName = "CameraEye";
            this.cameraEyeDataGridViewTextBoxColumn.HeaderText = "CameraEye";
            this.cameraEyeDataGridViewTextBoxColumn.Name = "cameraEyeDataGridViewTextBoxColumn";
            // 
            // cameraFilterDataGridViewTextBoxColumn
            // 
            this.cameraFilterDataGridViewTextBoxColumn.DataPropertyName = "CameraFilter";
            this.cameraFilterDataGridViewTextBoxColumn.HeaderText = "CameraFilter";
            this.cameraFilterDataGridViewTextBoxColumn.Name = "cameraFilterDataGridViewTextBoxColumn";
            // 
            // siteNumberDataGridViewTextBoxColumn
            // 
            this.siteNumberDataGridViewTextBoxColumn.DataPropertyName = "SiteNumber";
            this.siteNumberDataGridViewTextBoxColumn.HeaderText = "SiteNumber";
            this.siteNumberDataGridViewTextBoxColumn.Name = "siteNumberDataGridViewTextBoxColumn";
            // 
            // driveNumberDataGridViewTextBoxColumn
            // 
            this.driveNumberDataGridViewTextBoxColumn.DataPropertyName = "DriveNumber";
            this.driveNumberDataGridViewTextBoxColumn.HeaderText = "DriveNumber";
            this.driveNumberDataGridViewTextBoxColumn.Name = "driveNumberDataGridViewTextBoxColumn";
            // 
            // productProducerDataGridViewTextBoxColumn
            // 
            this.productProducerDataGridViewTextBoxColumn.DataPropertyName = "ProductProducer";
            this.productProducerDataGridViewTextBoxColumn.HeaderText = "ProductProducer";
            this.productProducerDataGridViewTextBoxColumn.Name = "productProducerDataGridViewTextBoxColumn";
            // 
            // productVersionNumberDataGridViewTextBoxColumn
            // 
            this.productVersionNumberDataGridViewTextBoxColumn.DataPropertyName = "ProductVersionNumber";
            this.productVersionNumberDataGridViewTextBoxColumn.HeaderText = "ProductVersionNumber";
            this.productVersionNumberDataGridViewTextBoxColumn.Name = "productVersionNumberDataGridViewTextBoxColumn";
            // 
            // solDataGridViewTextBoxColumn
            // 
            this.solDataGridViewTextBoxColumn.DataPropertyName = "Sol";
            this.solDataGridViewTextBoxColumn.HeaderText = "Sol";
            this.solDataGridViewTextBoxColumn.Name = "solDataGridViewTextBoxColumn";
            // 
            // roverImageFilesBindingSource
            // 
            this.roverImageFilesBindingSource.DataMember = "RoverImageFiles";
            this.roverImageFilesBindingSource.DataSource = this.marsRoverDatabaseDataSet;
            // 
            // marsRoverDatabaseDataSet
            // 
            this.marsRoverDatabaseDataSet.DataSetName = "MarsRoverDatabaseDataSet";
            this.marsRoverDatabaseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // roverImageFilesTableAdapter
            // 
            this.roverImageFilesTableAdapter.ClearBeforeFill = true;
            // 
            // FormMRCBrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 576);
            this.Controls.Add(this.button_delete_all);
            this.Controls.Add(this.button_refresh);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormMRCBrol";
            this.Text = "FormMRCBrol";
            this.Load += new System.EventHandler(this.FormMRCBrol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roverImageFilesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marsRoverDatabaseDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSet marsRoverDatabaseDataSet;
        private System.Windows.Forms.BindingSource roverImageFilesBindingSource;
        private MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters.RoverImageFilesTableAdapter roverImageFilesTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullPathDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn filenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spaceCraftIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cameraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spaceCraftClockDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commandSequenceNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cameraEyeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cameraFilterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn siteNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn driveNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productProducerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productVersionNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn solDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_refresh;
        private System.Windows.Forms.Button button_delete_all;
    }
}
