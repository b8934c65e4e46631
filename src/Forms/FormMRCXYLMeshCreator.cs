/*
 * A Windows form that loads a point file into a Tools.XYL object, filters its points either
 * against a matching texture image or by a range value, shows the resulting vertex count, and
 * opens a Direct3D viewer on a triangulated mesh. Every handler works on the shared _xyl.
 * _vertices and _triangles cache what was derived from it. UpdateVertexNumber resets these caches
 * whenever the point set may have changed, so the viewer never reuses a stale mesh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;


namespace MarsRoverCenterLibrary.Forms
{
    public class FormMRCXYLMeshCreator : System.Windows.Forms.Form
    {
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_vertex_number;
        private System.Windows.Forms.Button button_radius;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_edge;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown_edge_seuil_bas;
        private System.Windows.Forms.NumericUpDown numericUpDown_edge_seuil_haut;
        private System.Windows.Forms.Button button_view;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays empty until a file is chosen; both the Edge and View handlers derive the texture
        /// path from it.
        /// </summary>
        private string _filename = "";
        private Tools.XYL _xyl = null;
        /// <summary>
        /// Null _triangles means no mesh has been built for the current point set yet, which is the
        /// signal View checks before triangulating.
        /// </summary>
        private Tools.Delaunay.VertexSet _vertices = null;
        private Tools.Delaunay.TriangleSet _triangles = null;

        /// <summary>
        /// Destructeur.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button_open = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label_vertex_number = new System.Windows.Forms.Label();
            this.button_radius = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.button_edge = new System.Windows.Forms.Button();
            this.numericUpDown_edge_seuil_haut = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_edge_seuil_bas = new System.Windows.Forms.NumericUpDown();
            this.button_view = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_edge_seuil_haut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_edge_seuil_bas)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(658, 374);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(126, 23);
            this.button_open.TabIndex = 0;
            this.button_open.Text = "Open";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vertex Number :";
            // 
            // label_vertex_number
            // 
            this.label_vertex_number.AutoSize = true;
            this.label_vertex_number.Location = new System.Drawing.Point(101, 9);
            this.label_vertex_number.Name = "label_vertex_number";
            this.label_vertex_number.Size = new System.Drawing.Size(13, 13);
            this.label_vertex_number.TabIndex = 2;
            this.label_vertex_number.Text = "0";
            // 
            // button_radius
            // 
            this.button_radius.Location = new System.Drawing.Point(115, 298);
            this.button_radius.Name = "button_radius";
            this.button_radius.Size = new System.Drawing.Size(79, 23);
            this.button_radius.TabIndex = 3;
            this.button_radius.Text = "Radius";
            this.button_radius.UseVisualStyleBackColor = true;
            this.button_radius.Click += new System.EventHandler(this.button_radius_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDown_edge_seuil_bas);
            this.groupBox1.Controls.Add(this.numericUpDown_edge_seuil_haut);
            this.groupBox1.Controls.Add(this.button_edge);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.button_radius);
            this.groupBox1.Location = new System.Drawing.Point(15, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 330);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Location = new System.Drawing.Point(6, 301);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(92, 20);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // button_edge
            // 
            this.button_edge.Location = new System.Drawing.Point(6, 57);
            this.button_edge.Name = "button_edge";
            this.button_edge.Size = new System.Drawing.Size(187, 23);
            this.button_edge.TabIndex = 5;
            this.button_edge.Text = "Edge";
            this.button_edge.UseVisualStyleBackColor = true;
            this.button_edge.Click += new System.EventHandler(this.button_edge_Click);
            // 
            // numericUpDown_edge_seuil_haut
            // 
            this.numericUpDown_edge_seuil_haut.Location = new System.Drawing.Point(89, 19);
            this.numericUpDown_edge_seuil_haut.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_edge_seuil_haut.Name = "numericUpDown_edge_seuil_haut";
            this.numericUpDown_edge_seuil_haut.Size = new System.Drawing.Size(74, 20);
            this.numericUpDown_edge_seuil_haut.TabIndex = 6;
            this.numericUpDown_edge_seuil_haut.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown_edge_seuil_bas
            // 
            this.numericUpDown_edge_seuil_bas.Location = new System.Drawing.Point(6, 19);
            this.numericUpDown_edge_seuil_bas.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_edge_seuil_bas.Name = "numericUpDown_edge_seuil_bas";
            this.numericUpDown_edge_seuil_bas.Size = new System.Drawing.Size(74, 20);
            this.numericUpDown_edge_seuil_bas.TabIndex = 7;
            this.numericUpDown_edge_seuil_bas.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // button_view
            // 
            this.button_view.Location = new System.Drawing.Point(549, 374);
            this.button_view.Name = "button_view";
            this.button_view.Size = new System.Drawing.Size(103, 23);
            this.button_view.TabIndex = 5;
            this.button_view.Text = "View";
            this.button_view.UseVisualStyleBackColor = true;
            this.button_view.Click += new System.EventHandler(this.button_view_Click);
            // 
            // FormMRCXYLMeshCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 409);
            this.Controls.Add(this.button_view);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_vertex_number);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_open);
            this.Name = "FormMRCXYLMeshCreator";
            this.Text = "FormMRCXYLMeshCreator";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_edge_seuil_haut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_edge_seuil_bas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public FormMRCXYLMeshCreator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open must run before Edge, Radius or View, since they all use _xyl; before it they do
        /// nothing.
        /// </summary>
        private void button_open_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _filename = openFileDialog1.FileName;

                // Dropping the old sets before the collection and load lets their memory be
                // reclaimed before the new file's points are read.
                _vertices = null;
                _triangles = null;

                System.GC.Collect();

                _xyl = new Tools.XYL();
                _xyl.LoadXYL(openFileDialog1.FileName);

                UpdateVertexNumber();

                
            }
        }        

        private void button_edge_Click(object sender, EventArgs e)
        {
            if (_xyl == null) return;
            // The texture path comes from the point file's upper-cased name with every "XYL"
            // replaced by "RSL", its folder kept as chosen, e.g. "c:\data\a.xyl" gives
            // "c:\data\A.RSL", then "c:\data\A.RSL.JPG".
            string RSLFile = Path.Combine(Path.GetDirectoryName(_filename), Path.GetFileName(_filename).ToUpper().Replace("XYL", "RSL"));

            if (!File.Exists(RSLFile))
                RSLFile += ".JPG";

            if (!File.Exists(RSLFile))
            {
                MessageBox.Show("Texture not found");
                return;
            }

            // Both thresholds come from controls limited to 0..255 with no decimals, so the byte
            // conversions stay in range; the defaults are 25 for the low bound and 255 for the
            // high one.
            _xyl.Filter(Tools.MRCImageLoader.LoadImage(RSLFile),
                Convert.ToByte(numericUpDown_edge_seuil_bas.Value),
                Convert.ToByte(numericUpDown_edge_seuil_haut.Value));

            UpdateVertexNumber();
        }

        private void UpdateVertexNumber()
        {
            // Clearing _triangles here is what makes a later View rebuild the mesh after Open,
            // Edge or Radius instead of showing the old one.
            _vertices = null;
            _triangles = null;
            _vertices = _xyl.GetVertices();
            label_vertex_number.Text = _vertices.Count.ToString();
        }

        private void button_view_Click(object sender, EventArgs e)
        {
            if (_xyl == null) return;
            FormMRCDirectXViewXYL frm = new FormMRCDirectXViewXYL();
            // The viewer draws on the device held by FormMRCMain rather than creating its own.
            frm.InitializeDevice(FormMRCMain.device);

            // The triangulation is built once per point set and reused by later View clicks.
            if (_triangles == null)
            {
                _vertices = _xyl.GetVertices();
                _triangles = _xyl.CreateMesh(_vertices);
            }

            // Same texture lookup as Edge. It runs after the mesh is built, so a missing texture
            // still leaves the triangulation cached for the next click.
            string RSLFile = Path.Combine(Path.GetDirectoryName(_filename), Path.GetFileName(_filename).ToUpper().Replace("XYL", "RSL"));

            if (!File.Exists(RSLFile))
                RSLFile += ".JPG";

            if (!File.Exists(RSLFile))
            {
                MessageBox.Show("Texture not found");
                return;
            }

            frm.CreateMesh(RSLFile, _vertices, _triangles, "N");
            frm.CreatePath();
            
            // Sharing this form's MDI parent makes the viewer open as a sibling window.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void button_radius_Click(object sender, EventArgs e)
        {
            if (_xyl == null) return;
            // The range control allows 0 to 1000 with three decimals and defaults to 16.
            _xyl.FilterByRange(Convert.ToDouble(numericUpDown1.Value));
            UpdateVertexNumber();
        }



    }
}
