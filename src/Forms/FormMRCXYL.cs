/*
 * Builds a list of rover terrain products from XYL image files or RSL JPG files picked in a
 * dialog. For each product, the grid shows whether the XYL file, an RSL image and a cached .MESH
 * file exist on disk. "View Terrain" walks every row. It loads the cached mesh, or builds one from
 * the XYL data (filtered by the modulo, RSL image and radius settings) and saves it, then hands
 * the mesh to a new DirectX viewer. Afterwards it queries rover locations for the spacecraft ID
 * and site found, adds them to the viewer, builds its path and shows it as an MDI child of this
 * form's parent. The handlers cast the grid's DataSource to DataTableXYLDataTable, so they depend
 * on Load having replaced the designer binding.
 */
using MarsRoverCenterLibrary.Tools;
using MarsRoverCenterLibrary.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Delaunay = MarsRoverCenterLibrary.Tools.Delaunay;

namespace MarsRoverCenterLibrary.Forms
{
    public class FormMRCXYL : Form
    {
        private DataGridView dataGridView1;
        private Button button2;
        private MarsRoverDataSetXYLList marsRoverDataSetXYLList;
        private BindingSource marsRoverDataSetXYLListBindingSource;
        private BindingSource dataTableXYLBindingSource;
        private Button button_clear_list;
        private OpenFileDialog openFileDialog1;
        private DataGridViewTextBoxColumn productDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn xYLFoundDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn rSLFoundDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn meshPregenerationFoundDataGridViewCheckBoxColumn;
        private BindingSource dataTableXYLBindingSource1;
        private Button button_view_terrain;
        /// <summary>
        /// When checked, View Terrain rebuilds every mesh from the XYL data even where a .MESH file
        /// already exists.
        /// </summary>
        private CheckBox checkBox_force_regenerate;
        private NumericUpDown numericUpDown1;
        /// <summary>
        /// Labelled "offset modulo", with a minimum of 1 and a default of 16. Its value is passed
        /// as an int to the first XYL Filter call.
        /// </summary>
        private NumericUpDown numericUpDown2;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Labelled "Radius", with a minimum of 1 and a default of 16. Its value is passed as a
        /// double to FilterByRange.
        /// </summary>
        private NumericUpDown numericUpDown3;
        private int _load_thread = 0;
        private IContainer components = null;


        public FormMRCXYL()
        {
            this.InitializeComponent();
        }


        private void button1_Click(object sender, EventArgs e)
        {
            FormMRCDirectXViewXYL child = new FormMRCDirectXViewXYL();
            child.InitializeDevice(FormMRCMain.device);
            child.MdiParent = base.MdiParent;
            child.Show();
        }

        /// <summary>
        /// Swaps the designer's BindingSource for a standalone table. The other handlers cast
        /// DataSource to DataTableXYLDataTable, and that cast would throw on a BindingSource.
        /// </summary>
        private void FormMRCXYL_Load(object sender, EventArgs e)
        {
            MarsRoverDataSetXYLList.DataTableXYLDataTable dtb = new MarsRoverDataSetXYLList.DataTableXYLDataTable();
            dataGridView1.DataSource = dtb;
        }

        private void button_view_terrain_Click(object sender, EventArgs e)
        {
            FormMRCDirectXViewXYL child = new FormMRCDirectXViewXYL();
            child.InitializeDevice(FormMRCMain.device);
            MarsRoverDataSetXYLList.DataTableXYLDataTable dt = (MarsRoverDataSetXYLList.DataTableXYLDataTable)dataGridView1.DataSource;
            this._load_thread = dt.Rows.Count;
            foreach (MarsRoverDataSetXYLList.DataTableXYLRow _dr in dt.Rows)
            {
                string JPG = Path.Combine(Path.GetDirectoryName(_dr.PRODUCT), Path.GetFileName(_dr.PRODUCT).ToUpper().Replace("XYL", "RSL")) + ".JPG";
                _dr.XYL_found = false;
                Application.DoEvents();
            }
            child.MdiParent = this.MdiParent;
            child.Show();
        }

        /// <summary>
        /// Removes every row. It casts DataSource to DataTableXYLDataTable, so it relies on Load
        /// having run.
        /// </summary>
        private void button_clear_list_Click(object sender, EventArgs e)
        {
            ((MarsRoverDataSetXYLList.DataTableXYLDataTable)this.dataGridView1.DataSource).Rows.Clear();
        }

        /// <summary>
        /// Adds one row per chosen file. If the dialog is cancelled, the list is left unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            MarsRoverDataSetXYLList.DataTableXYLDataTable dt = (MarsRoverDataSetXYLList.DataTableXYLDataTable)this.dataGridView1.DataSource;
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            foreach (string FileName in this.openFileDialog1.FileNames)
            {
                if (Path.GetExtension(FileName).ToUpper() == ".JPG")
                {
                    // Maps a picked RSL JPG back to its XYL product, e.g. "A_RSL_B.IMG.JPG"
                    // becomes "A_XYL_B.IMG". The RSL flag is passed as true because the picked
                    // file is the RSL image itself.
                    string PRODUCT = Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileName(FileName).ToUpper().Replace("RSL", "XYL").Replace(".JPG", ""));
                    bool flag1 = File.Exists(PRODUCT);
                    bool flag2 = File.Exists(PRODUCT + ".MESH");
                    dt.AddDataTableXYLRow(PRODUCT, "", PRODUCT, flag1, true, flag2, false, false, false, true, 0d, 0d, false);
                }
                else
                {
                    // The picked file is the XYL product, so its flag is passed as true. Only the
                    // file name is upper-cased, so the folder part stays as the user chose it.
                    string PRODUCT = Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileName(FileName).ToUpper());
                    string path = Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileName(FileName).ToUpper().Replace("XYL", "RSL"));
                    bool flag = File.Exists(path) || File.Exists(path + ".JPG");
                    // Replace acts on the whole path, folders included, so a ".../DATA/..." folder
                    // is looked up as ".../BROWSE/...".
                    if (File.Exists(path.Replace("DATA", "BROWSE") + ".JPG"))
                        flag = true;
                    bool flag2 = File.Exists(PRODUCT + ".MESH");
                    dt.AddDataTableXYLRow(PRODUCT, "", PRODUCT, true, flag, flag2, false, false, false, true, 0d, 0d, false);
                }
            }
        }

        /// <summary>
        /// Wired to the "View Terrain" button. SITE and SCID hold the values from the last row
        /// processed, and the location query below uses them.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            FormMRCDirectXViewXYL child = new FormMRCDirectXViewXYL();
            child.InitializeDevice(FormMRCMain.device);
            string SITE = "";
            string SCID = "";
            MarsRoverDataSetXYLList.DataTableXYLDataTable dt = (MarsRoverDataSetXYLList.DataTableXYLDataTable)dataGridView1.DataSource;
            // The loop below pumps messages, so the buttons that change the list or run this
            // again stay off until it ends, by an exception too.
            button2.Enabled = button_clear_list.Enabled = button_view_terrain.Enabled = false;
            try
            {
                // XYL_found serves as a progress flag here. It is set on every row now and cleared
                // on each row once its mesh reaches the viewer, so the grid shows which rows are
                // still pending.
                foreach (MarsRoverDataSetXYLList.DataTableXYLRow dr in dt.Rows)
                    dr.XYL_found = true;
                Application.DoEvents();
                Delaunay.VertexSet vertices = null;
                Delaunay.TriangleSet triangles = null;
                foreach (MarsRoverDataSetXYLList.DataTableXYLRow dr in dt.Rows)
                {
                    // Derives the companion RSL name from the product name, with XYL and XYN both
                    // mapping to RSL, e.g. "X_XYL_Y.IMG" becomes "X_RSL_Y.IMG". File names are
                    // upper-cased first because Replace is case-sensitive; folders stay as chosen.
                    string FILENAME = Path.Combine(Path.GetDirectoryName(dr.PRODUCT), Path.GetFileName(dr.PRODUCT).ToUpper().Replace("XYL", "RSL").Replace("XYN", "RSL"));
                    string RSLNAME = FILENAME;
                    // The RSL name falls back in order: the plain name, then the name plus .JPG,
                    // then the .JPG name with DATA swapped for BROWSE. The last one is used even
                    // if it does not exist.
                    if (!File.Exists(FILENAME))
                        RSLNAME = FILENAME + ".JPG";
                    if (!File.Exists(RSLNAME))
                        RSLNAME = RSLNAME.Replace("DATA", "BROWSE");
                    string MESHNAME = Path.Combine(Path.GetDirectoryName(dr.PRODUCT), Path.GetFileName(dr.PRODUCT).ToUpper()) + ".MESH";
                    // A cached mesh carries no site data, so SITE and SCID are read from the
                    // product's PDS label instead.
                    if (File.Exists(MESHNAME) && ! checkBox_force_regenerate.Checked)
                    {
                        vertices = new Delaunay.VertexSet();
                        triangles = new Delaunay.TriangleSet();
                        MeshManager.LoadMesh(MESHNAME, vertices, triangles);
                        MRCPDSLabel PDS = new MRCPDSLabel();
                        PDS.Read(dr.PRODUCT);
                        SITE = PDS.Site;
                        SCID = PDS.SpaceCraftID;
                    }
                    else
                    {
                        // Filters are applied in order: by the modulo value, then by the loaded
                        // RSL image, then by the radius. After that the vertices are triangulated
                        // and the mesh is saved, so the next run without Force Regenerate takes
                        // the cached branch.
                        XYL xyl = new XYL();
                        xyl.LoadXYL(dr.PRODUCT); 
                        xyl.Filter(Convert.ToInt32(numericUpDown2.Value));
                        xyl.Filter(MRCImageLoader.LoadImage(RSLNAME));
                        xyl.FilterByRange(Convert.ToDouble(numericUpDown3.Value));
                        SITE = xyl.Site;
                        SCID = xyl.SpaceCraftID;
                        vertices = xyl.GetVertices();
                        triangles = xyl.CreateMesh(vertices);
                        MeshManager.SaveMesh(MESHNAME, vertices, triangles);
                    }

                    // Each row's mesh is added to the same viewer, textured with the RSL image
                    // found for that row.
                    child.CreateMesh(RSLNAME, vertices, triangles,"N");
                    dr.XYL_found = false;
                    Application.DoEvents();
                }
            }
            finally
            {
                button2.Enabled = button_clear_list.Enabled = button_view_terrain.Enabled = true;
            }
            // SITE must hold integer text, because Convert.ToInt32 parses it after trimming.
            if (SITE.Trim().Length > 0)
            {
                MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters.RAW_LOCATIONTableAdapter adapter = new MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters.RAW_LOCATIONTableAdapter();
                // The connection string comes from application settings, and the adapter uses it
                // for this single query.
                adapter.Connection = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.MarsRoverDatabaseConnectionString);

                // The locations are queried with SCID and SITE from the last row processed in the
                // loop above. numericUpDown1, labelled "Path offset" (0 to 200, default 2), is
                // passed through as given. If the list is empty, SITE stays "" and no path is
                // queried.
                MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable locations = adapter.GetDataByRefSite(SCID, Convert.ToInt32(SITE.Trim()), Convert.ToInt32(this.numericUpDown1.Value));
                child.AddReferences(locations);
            }
            
            // Runs whether or not any locations were added.
            child.CreatePath();

            child.MdiParent = this.MdiParent;
            child.Show();
        }


        /// <summary>
        /// Disposing the components container also disposes the three binding sources created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid first binds through dataTableXYLBindingSource1 until Load
        /// replaces it. "View Terrain" is wired to button3_Click, and the dialog allows multiple
        /// XYL .img or RSL .img.jpg files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            button2 = new Button();
            dataGridView1 = new DataGridView();
            productDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xYLFoundDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            rSLFoundDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            meshPregenerationFoundDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            dataTableXYLBindingSource1 = new BindingSource(components);
            marsRoverDataSetXYLList = new MarsRoverDataSetXYLList();
            button_clear_list = new Button();
            openFileDialog1 = new OpenFileDialog();
            dataTableXYLBindingSource = new BindingSource(components);
            marsRoverDataSetXYLListBindingSource = new BindingSource(components);
            button_view_terrain = new Button();
            checkBox_force_regenerate = new CheckBox();
            numericUpDown1 = new NumericUpDown();
            numericUpDown2 = new NumericUpDown();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            numericUpDown3 = new NumericUpDown();
            ((ISupportInitialize)(dataGridView1)).BeginInit();
            ((ISupportInitialize)(dataTableXYLBindingSource1)).BeginInit();
            ((ISupportInitialize)(marsRoverDataSetXYLList)).BeginInit();
            ((ISupportInitialize)(dataTableXYLBindingSource)).BeginInit();
            ((ISupportInitialize)(marsRoverDataSetXYLListBindingSource)).BeginInit();
            ((ISupportInitialize)(numericUpDown1)).BeginInit();
            ((ISupportInitialize)(numericUpDown2)).BeginInit();
            ((ISupportInitialize)(numericUpDown3)).BeginInit();
            SuspendLayout();
            // 
            // button2
            // 
            button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            button2.Location = new System.Drawing.Point(13, 601);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(128, 23);
            button2.TabIndex = 2;
            button2.Text = "Load MeshList";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            productDataGridViewTextBoxColumn,
            xYLFoundDataGridViewCheckBoxColumn,
            rSLFoundDataGridViewCheckBoxColumn,
            meshPregenerationFoundDataGridViewCheckBoxColumn});
            dataGridView1.DataSource = dataTableXYLBindingSource1;
            dataGridView1.Location = new System.Drawing.Point(12, 12);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(811, 566);
            dataGridView1.TabIndex = 1;
            // 
            // productDataGridViewTextBoxColumn
            // 
            productDataGridViewTextBoxColumn.DataPropertyName = "Product";
            productDataGridViewTextBoxColumn.HeaderText = "Product";
            productDataGridViewTextBoxColumn.Name = "productDataGridViewTextBoxColumn";
            productDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xYLFoundDataGridViewCheckBoxColumn
            // 
            xYLFoundDataGridViewCheckBoxColumn.DataPropertyName = "XYL found";
            xYLFoundDataGridViewCheckBoxColumn.HeaderText = "XYL found";
            xYLFoundDataGridViewCheckBoxColumn.Name = "xYLFoundDataGridViewCheckBoxColumn";
            xYLFoundDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // rSLFoundDataGridViewCheckBoxColumn
            // 
            rSLFoundDataGridViewCheckBoxColumn.DataPropertyName = "RSL found";
            rSLFoundDataGridViewCheckBoxColumn.HeaderText = "RSL found";
            rSLFoundDataGridViewCheckBoxColumn.Name = "rSLFoundDataGridViewCheckBoxColumn";
            rSLFoundDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // meshPregenerationFoundDataGridViewCheckBoxColumn
            // 
            meshPregenerationFoundDataGridViewCheckBoxColumn.DataPropertyName = "Mesh Pre-generation found";
            meshPregenerationFoundDataGridViewCheckBoxColumn.HeaderText = "Mesh Pre-generation found";
            meshPregenerationFoundDataGridViewCheckBoxColumn.Name = "meshPregenerationFoundDataGridViewCheckBoxColumn";
            meshPregenerationFoundDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // dataTableXYLBindingSource1
            // 
            dataTableXYLBindingSource1.DataMember = "DataTableXYL";
            dataTableXYLBindingSource1.DataSource = marsRoverDataSetXYLList;
            // 
            // marsRoverDataSetXYLList
            // 
            marsRoverDataSetXYLList.DataSetName = "MarsRoverDataSetXYLList";
            marsRoverDataSetXYLList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // button_clear_list
            // 
            button_clear_list.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            button_clear_list.Location = new System.Drawing.Point(147, 601);
            button_clear_list.Name = "button_clear_list";
            button_clear_list.Size = new System.Drawing.Size(75, 23);
            button_clear_list.TabIndex = 4;
            button_clear_list.Text = "Clear List";
            button_clear_list.UseVisualStyleBackColor = true;
            button_clear_list.Click += new EventHandler(button_clear_list_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.Filter = "*XYL*.img|*XYL*.img|*RSL*.img.jpg|*RSL*.img.jpg";
            openFileDialog1.Multiselect = true;
            openFileDialog1.RestoreDirectory = true;
            // 
            // dataTableXYLBindingSource
            // 
            dataTableXYLBindingSource.DataMember = "DataTableXYL";
            dataTableXYLBindingSource.DataSource = marsRoverDataSetXYLList;
            // 
            // marsRoverDataSetXYLListBindingSource
            // 
            marsRoverDataSetXYLListBindingSource.DataSource = marsRoverDataSetXYLList;
            marsRoverDataSetXYLListBindingSource.Position = 0;
            // 
            // button_view_terrain
            // 
            button_view_terrain.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            button_view_terrain.Location = new System.Drawing.Point(703, 600);
            button_view_terrain.Name = "button_view_terrain";
            button_view_terrain.Size = new System.Drawing.Size(120, 23);
            button_view_terrain.TabIndex = 5;
            button_view_terrain.Text = "View Terrain";
            button_view_terrain.UseVisualStyleBackColor = true;
            button_view_terrain.Click += new EventHandler(button3_Click);
            // 
            // checkBox_force_regenerate
            // 
            checkBox_force_regenerate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            checkBox_force_regenerate.AutoSize = true;
            checkBox_force_regenerate.Location = new System.Drawing.Point(228, 607);
            checkBox_force_regenerate.Name = "checkBox_force_regenerate";
            checkBox_force_regenerate.Size = new System.Drawing.Size(112, 17);
            checkBox_force_regenerate.TabIndex = 6;
            checkBox_force_regenerate.Text = "Force Regenerate";
            checkBox_force_regenerate.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            numericUpDown1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            numericUpDown1.Location = new System.Drawing.Point(420, 586);
            numericUpDown1.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new System.Drawing.Size(56, 20);
            numericUpDown1.TabIndex = 7;
            numericUpDown1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // numericUpDown2
            // 
            numericUpDown2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            numericUpDown2.Location = new System.Drawing.Point(420, 605);
            numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new System.Drawing.Size(56, 20);
            numericUpDown2.TabIndex = 8;
            numericUpDown2.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // label1
            // 
            label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(344, 588);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 13);
            label1.TabIndex = 9;
            label1.Text = "Path offset";
            // 
            // label2
            // 
            label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(344, 607);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 10;
            label2.Text = "offset modulo";
            // 
            // label3
            // 
            label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(482, 588);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 13);
            label3.TabIndex = 11;
            label3.Text = "Radius ";
            // 
            // numericUpDown3
            // 
            numericUpDown3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            numericUpDown3.Location = new System.Drawing.Point(531, 586);
            numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new System.Drawing.Size(56, 20);
            numericUpDown3.TabIndex = 12;
            numericUpDown3.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // FormMRCXYL
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(835, 636);
            Controls.Add(numericUpDown3);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(numericUpDown2);
            Controls.Add(numericUpDown1);
            Controls.Add(checkBox_force_regenerate);
            Controls.Add(button_view_terrain);
            Controls.Add(button_clear_list);
            Controls.Add(button2);
            Controls.Add(dataGridView1);
            Name = "FormMRCXYL";
            Text = "FormMRCXYL";
            Load += new EventHandler(FormMRCXYL_Load);
            ((ISupportInitialize)(dataGridView1)).EndInit();
            ((ISupportInitialize)(dataTableXYLBindingSource1)).EndInit();
            ((ISupportInitialize)(marsRoverDataSetXYLList)).EndInit();
            ((ISupportInitialize)(dataTableXYLBindingSource)).EndInit();
            ((ISupportInitialize)(marsRoverDataSetXYLListBindingSource)).EndInit();
            ((ISupportInitialize)(numericUpDown1)).EndInit();
            ((ISupportInitialize)(numericUpDown2)).EndInit();
            ((ISupportInitialize)(numericUpDown3)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Holds a viewer form together with an IMG path and a JPG path in one object.
        /// </summary>
        private class ThreadParamater
        {
            public string IMG;
            public string JPG;
            public FormMRCDirectXViewXYL form;
            public ThreadParamater(FormMRCDirectXViewXYL p_form, string p_IMG, string p_JPG)
            {
                form = p_form;
                IMG = p_IMG;
                JPG = p_JPG;
            }
        }
    }
}
