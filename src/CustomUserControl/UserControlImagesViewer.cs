/*
 * Shows the rows of an image-file table as a scrolling grid of square thumbnails. CalculeConst
 * works out the tile size and scroll range from the control size and the row count. OnPaint then
 * walks the visible grid, and PaintImage draws each tile from a cache of scaled bitmaps,
 * optionally passed through an effect, with text fields on top that the context menu switches on
 * and off. Mouse clicks turn a pixel position back into a row index for selection and dragging,
 * while the wheel and the Home/End keys move the scrollbars. Resizing the control or changing the
 * effect empties the cache, because the cached bitmaps match the old tile size and effect.
 */
using System;
using System.Drawing;


using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;
using MarsRoverCenterLibrary.Data;

using MarsRoverCenterLibrary.Effect;

using MarsRoverCenterLibrary.Tools;


namespace MarsRoverCenterLibrary.CustomUserControl
{
    /// <summary>
    /// Summary description for UserControlImagesViewer.
    /// </summary>
    public class UserControlImagesViewer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds cacheBitmap entries in order of use, least recent first; lookups move a hit to the
        /// end and eviction drops from the front.
        /// </summary>
        private ArrayList _bitmap_cache = new ArrayList();
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filenameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem siteNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem showBackFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageByLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem effectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneEffectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertEffectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edgeHEffectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edgeVEffectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redownloadFileToolStripMenuItem;
        /// <summary>
        /// False lays tiles out in rows scrolled by vScrollBar1; true lays them out in columns
        /// scrolled by hScrollBar1. It starts false.
        /// </summary>
        private bool _horizontal=false;
        /// <summary>
        /// When true, each overlay text line gets a white box, sized by MeasureString, painted
        /// behind it.
        /// </summary>
        private bool _affiche_back_info=false;
        private bool _informations_filename=false;
        private bool _informations_date=false;
        private bool _informations_filter=false;
        private bool _informations_site_number=false;
        private bool _informations_sol= false;
        /// <summary>
        /// -1 means no selection; a click can set it past the last row.
        /// </summary>
        private int _selected_index = -1;
        /// <summary>
        /// Number of tiles across the axis that does not scroll: per row when vertical, per column
        /// when horizontal.
        /// </summary>
        private int _image_by_line = 4;
        /// <summary>
        /// Overwritten by CalculeConst with the number of tiles that fit along the scroll axis,
        /// plus one.
        /// </summary>
        private int _image_by_col = 3;
        /// <summary>
        /// Side of each square tile in pixels; it stays 0 until CalculeConst runs.
        /// </summary>
        private int _image_size = 0;
        /// <summary>
        /// Gap in pixels between tiles and around the grid edge.
        /// </summary>
        private int _inter_image=10;
        /// <summary>
        /// Null means thumbnails are drawn unfiltered.
        /// </summary>
        private EffectBase _effect=null;

        private MarsRoverDatabaseDataSet.RoverImageFilesDataTable _image_list;
        
        public UserControlImagesViewer()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // With UserPaint and AllPaintingInWmPaint, OnPaint draws everything with no separate
            // background erase, and DoubleBuffer draws off screen, so repaints during scrolling do
            // not flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            this.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Cached bitmaps belong to the cache, so they are disposed with the control.
                foreach (cacheBitmap cb in _bitmap_cache) cb.Bitmap.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.informationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siteNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.showBackFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageByLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneEffectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertEffectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edgeHEffectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edgeVEffectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redownloadFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar1.Location = new System.Drawing.Point(0, 422);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(537, 17);
            this.hScrollBar1.TabIndex = 0;
            this.hScrollBar1.Visible = false;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar1.Location = new System.Drawing.Point(520, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 422);
            this.vScrollBar1.TabIndex = 1;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.informationToolStripMenuItem,
            this.imageByLineToolStripMenuItem,
            this.effectToolStripMenuItem,
            this.verticaleToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.redownloadFileToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(219, 136);
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solToolStripMenuItem,
            this.dateToolStripMenuItem,
            this.filenameToolStripMenuItem,
            this.siteNumberToolStripMenuItem,
            this.filterToolStripMenuItem,
            this.toolStripMenuItem1,
            this.showBackFileToolStripMenuItem});
            this.informationToolStripMenuItem.Name = "informationToolStripMenuItem";
            this.informationToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.informationToolStripMenuItem.Text = "Informations";
            // 
            // solToolStripMenuItem
            // 
            this.solToolStripMenuItem.Name = "solToolStripMenuItem";
            this.solToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.solToolStripMenuItem.Text = "Sol ";
            this.solToolStripMenuItem.Click += new System.EventHandler(this.solToolStripMenuItem_Click);
            // 
            // dateToolStripMenuItem
            // 
            this.dateToolStripMenuItem.Name = "dateToolStripMenuItem";
            this.dateToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.dateToolStripMenuItem.Text = "Date";
            this.dateToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // filenameToolStripMenuItem
            // 
            this.filenameToolStripMenuItem.Name = "filenameToolStripMenuItem";
            this.filenameToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.filenameToolStripMenuItem.Text = "Filename";
            this.filenameToolStripMenuItem.Click += new System.EventHandler(this.filenameToolStripMenuItem_Click);
            // 
            // siteNumberToolStripMenuItem
            // 
            this.siteNumberToolStripMenuItem.Name = "siteNumberToolStripMenuItem";
            this.siteNumberToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.siteNumberToolStripMenuItem.Text = "Site Number";
            this.siteNumberToolStripMenuItem.Click += new System.EventHandler(this.siteNumberToolStripMenuItem_Click);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.filterToolStripMenuItem.Text = "Filter";
            this.filterToolStripMenuItem.Click += new System.EventHandler(this.filterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 6);
            // 
            // showBackFileToolStripMenuItem
            // 
            this.showBackFileToolStripMenuItem.Name = "showBackFileToolStripMenuItem";
            this.showBackFileToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.showBackFileToolStripMenuItem.Text = "Show Back Field";
            this.showBackFileToolStripMenuItem.Click += new System.EventHandler(this.showBackFileToolStripMenuItem_Click);
            // 
            // imageByLineToolStripMenuItem
            // 
            this.imageByLineToolStripMenuItem.Name = "imageByLineToolStripMenuItem";
            this.imageByLineToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.imageByLineToolStripMenuItem.Text = "Image By Line";
            // 
            // effectToolStripMenuItem
            // 
            this.effectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneEffectToolStripMenuItem,
            this.invertEffectToolStripMenuItem,
            this.edgeHEffectToolStripMenuItem,
            this.edgeVEffectToolStripMenuItem});
            this.effectToolStripMenuItem.Name = "effectToolStripMenuItem";
            this.effectToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.effectToolStripMenuItem.Text = "Effects";
            // 
            // noneEffectToolStripMenuItem
            // 
            this.noneEffectToolStripMenuItem.Name = "noneEffectToolStripMenuItem";
            this.noneEffectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.noneEffectToolStripMenuItem.Text = "None";
            this.noneEffectToolStripMenuItem.Click += new System.EventHandler(this.noneEffectToolStripMenuItem_Click);
            // 
            // invertEffectToolStripMenuItem
            // 
            this.invertEffectToolStripMenuItem.Name = "invertEffectToolStripMenuItem";
            this.invertEffectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.invertEffectToolStripMenuItem.Text = "Invert";
            this.invertEffectToolStripMenuItem.Click += new System.EventHandler(this.invertEffectToolStripMenuItem_Click);
            // 
            // edgeHEffectToolStripMenuItem
            // 
            this.edgeHEffectToolStripMenuItem.Name = "edgeHEffectToolStripMenuItem";
            this.edgeHEffectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.edgeHEffectToolStripMenuItem.Text = "Edge H";
            this.edgeHEffectToolStripMenuItem.Click += new System.EventHandler(this.edgeHEffectToolStripMenuItem_Click);
            // 
            // edgeVEffectToolStripMenuItem
            // 
            this.edgeVEffectToolStripMenuItem.Name = "edgeVEffectToolStripMenuItem";
            this.edgeVEffectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.edgeVEffectToolStripMenuItem.Text = "Edge V";
            this.edgeVEffectToolStripMenuItem.Click += new System.EventHandler(this.edgeVEffectToolStripMenuItem_Click);
            // 
            // verticaleToolStripMenuItem
            // 
            this.verticaleToolStripMenuItem.Name = "verticaleToolStripMenuItem";
            this.verticaleToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.verticaleToolStripMenuItem.Text = "Verticale - horizontal  Scrool";
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.removeToolStripMenuItem.Text = "Remove Selected File";
            // 
            // redownloadFileToolStripMenuItem
            // 
            this.redownloadFileToolStripMenuItem.Name = "redownloadFileToolStripMenuItem";
            this.redownloadFileToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.redownloadFileToolStripMenuItem.Text = "Redownload File";
            // 
            // UserControlImagesViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.hScrollBar1);
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControlImagesViewer";
            this.Size = new System.Drawing.Size(537, 439);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        /// <summary>
        /// Worked example for vertical mode with a 537x439 control, a 17 px scrollbar, 4 tiles per
        /// row and a 10 px gap: width 537-17-50=470 gives a tile of 117. Then 439/127 gives 3
        /// visible rows. With 20 rows of data, 20/4=5 full rows, so Maximum is 5-2=3 and
        /// LargeChange is 3. _image_by_col then becomes 4 so that a partly visible row is drawn
        /// too.
        /// </summary>
        private void CalculeConst()
        {
            int HEIGHT,WIDTH,N;


            if ( _horizontal )
            {
                HEIGHT = this.Height;
                HEIGHT -= hScrollBar1.Height;
                // Leaves room for _image_by_line+1 gaps: one before each tile and one after the
                // last.
                HEIGHT -= _inter_image*(_image_by_line+1);
                _image_size = HEIGHT / _image_by_line;

                // Counts 0 when no list is set, which puts the scroll range at its minimum.
                N =  _image_list==null?0:_image_list.Rows.Count;
                _image_by_col = this.Width /( _image_size + _inter_image);			
                // Integer division counts only full lines of tiles; for example, 22 rows with 4
                // per line gives 5.
                N/=_image_by_line;
                // When every line already fits on screen, Maximum is held at 1 rather than going
                // negative.
                if (N-(_image_by_col-1) <0)
                    hScrollBar1.Maximum = 1;
                else
                    hScrollBar1.Maximum = N-(_image_by_col-1);

                // One horizontal small step moves by _image_by_line, while the vertical bar below
                // moves by 1.
                hScrollBar1.SmallChange = _image_by_line;
                hScrollBar1.LargeChange= _image_by_col;

                _image_by_col++; // Show 1/2 image
            }
            else
            {
                WIDTH = this.Width;
                WIDTH -= vScrollBar1.Width;
                WIDTH -= _inter_image*(_image_by_line+1);
                _image_size = WIDTH / _image_by_line;

                N =  _image_list==null?0:_image_list.Rows.Count;
                _image_by_col = this.Height /( _image_size + _inter_image);			
                N/=_image_by_line;
                if (N-(_image_by_col-1) <0)
                    vScrollBar1.Maximum = 1;
                else
                    vScrollBar1.Maximum = N-(_image_by_col-1);

                vScrollBar1.SmallChange = 1;
                vScrollBar1.LargeChange= _image_by_col;

                _image_by_col++; // Show 1/2 image
            }

        }

       
       

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CalculeConst();
            // Thumbnails were scaled to the old _image_size, so the whole cache is disposed and
            // cleared before the next paint rebuilds it.
            foreach (cacheBitmap cb in _bitmap_cache) cb.Bitmap.Dispose();
            _bitmap_cache.Clear();
            Invalidate();
        }

       
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint (e);
            // Only the clip area is cleared, so partial repaints do not wipe tiles outside it.
            e.Graphics.FillRectangle(System.Drawing.Brushes.White,e.ClipRectangle);


            if (_image_list ==null) return;


            if (_image_list.Count ==0) return;

            if (_horizontal) PaintHorizontal(e);
            else PaintVertical(e);

            // Forces a full garbage collection after every non-empty paint.
            GC.Collect();
        }

        protected void PaintHorizontal(System.Windows.Forms.PaintEventArgs e)
        {
            int line,col,n;
            Rectangle rect;

            for (col = 0 ; col < _image_by_col ; col++)
            {
                for (line = 0 ; line < _image_by_line ; line ++)
                {
                    // Each scroll step skips one full column of _image_by_line tiles, and tiles
                    // fill a column top to bottom before moving right.
                    n = hScrollBar1.Value * _image_by_line + line  + col * _image_by_line;
                    // The break only ends the current column; any later columns also break at
                    // once, because their n is even larger.
                    if ( n >= _image_list.Rows.Count) break;

                    rect = new Rectangle(
                        _inter_image + _image_size*col +col*_inter_image,
                        line * _inter_image + _inter_image +line* _image_size,
                        _image_size,_image_size);

                    if (_selected_index!=-1 && n ==_selected_index)
                    {
                        // The highlight extends 5 px beyond the tile on every side and is drawn
                        // first, so the thumbnail covers its centre and leaves a lime-and-black
                        // frame.
                        e.Graphics.FillRectangle(System.Drawing.Brushes.Lime, rect.X-5,rect.Y-5,rect.Width+10,rect.Height+10);
                        e.Graphics.DrawRectangle(System.Drawing.Pens.Black, rect.X-5,rect.Y-5,rect.Width+10,rect.Height+10);
                    }

                   PaintImage(e,(( MarsRoverDatabaseDataSet.RoverImageFilesRow)_image_list.Rows[n]).FullPath,rect); 

                }

            }
        }

        protected void PaintVertical(System.Windows.Forms.PaintEventArgs e)
        {
            int col, line, n;
            Rectangle rect;

            // Master
            for (col = 0; col < _image_by_col; col++)
            {
                for (line = 0; line < _image_by_line; line++)
                {
                    n = vScrollBar1.Value * _image_by_line + line + col * _image_by_line;
                    if (n >= _image_list.Rows.Count) break;
                    rect = new Rectangle(
                        line * _inter_image + _inter_image + line * _image_size,
                        _inter_image + _image_size * col + col * _inter_image,
                        _image_size, _image_size);

                    if (_selected_index!=-1 && n ==_selected_index)
                    {
                        e.Graphics.FillRectangle(System.Drawing.Brushes.Lime, rect.X-5,rect.Y-5,rect.Width+10,rect.Height+10);
                        e.Graphics.DrawRectangle(System.Drawing.Pens.Black, rect.X-5,rect.Y-5,rect.Width+10,rect.Height+10);
                    }

                    PaintImage(e, ((MarsRoverDatabaseDataSet.RoverImageFilesRow)_image_list.Rows[n]).FullPath, rect);
                }

            }
        }

        protected void PaintImage(System.Windows.Forms.PaintEventArgs e,string p_filename,Rectangle p_rectangle)
        {
            
            System.Drawing.Bitmap bitmap;
            System.Drawing.SizeF size;
            int y = 0;
            bitmap = GetBitmapFromCache(p_filename);

            if (bitmap ==null)
            {
                // On a cache miss the full file is loaded, scaled to a square of _image_size, and
                // the full-size bitmap is disposed at once.
                using (Bitmap full = new Bitmap(p_filename))
                    bitmap = new Bitmap(full,new System.Drawing.Size(_image_size,_image_size));
                // The using block disposes the scaled intermediate after the effect has produced
                // its output bitmap.
                if (_effect!= null) using (Bitmap scaled = bitmap) bitmap = _effect.GetBitmap(scaled);
                // The cache now owns the bitmap; OnResize, SetEffect, eviction and Dispose are
                // what free it.
                AddBitmapToCach(p_filename,bitmap);
            }

            e.Graphics.DrawImage(bitmap, p_rectangle);

            // The overlay fields come from parsing the file path, not from the table row.
            MRCFileInformation fileInfo = new MRCFileInformation(p_filename);

            if (_informations_date)
            {

               DateTime earthTime = fileInfo.EarthTime;
                // Fields are zero-padded to at least two digits, day first; 5 March 09:07:03
                // prints as 05/03/ then the year, then 09:07:03, followed by the spacecraft clock.
                string textToDraw =
                    string.Format("{0,2:00}/{1,2:00}/{2,4:00} {3,2:00}:{4,2:00}:{5,2:00} {6}",
                    earthTime.Day, 
                    earthTime.Month,
                    earthTime.Year,
                    earthTime.Hour,
                    earthTime.Minute,
                    earthTime.Second,
                    fileInfo.SpacecraftClock);

                if (_affiche_back_info)
                {
                    // back info
                    size = e.Graphics.MeasureString(textToDraw, Font);
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White,p_rectangle.X,p_rectangle.Y+y,size.Width,size.Height);
                }

                e.Graphics.DrawString(textToDraw, Font, System.Drawing.Brushes.Red, new System.Drawing.Point(p_rectangle.X, p_rectangle.Y+y));	

                // Each enabled overlay moves the next one down 15 px, in the fixed order date,
                // filter, filename, site, sol.
                y+=15;
            }

            if (_informations_filter)
            {
                string filter= string.Format("Filter : {0}{1}",fileInfo.CameraEye,fileInfo.CameraFilter);

                if (_affiche_back_info)
                {
                    // back info
                    size = e.Graphics.MeasureString(filter, Font);
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White,p_rectangle.X,p_rectangle.Y+y,size.Width,size.Height);
                }

                e.Graphics.DrawString(filter, Font, System.Drawing.Brushes.Lime, new System.Drawing.Point(p_rectangle.X, p_rectangle.Y+y));	
                y+=15;
            }

            if (_informations_filename)
            {
                if (_affiche_back_info)
                {
                    // back info
                    size = e.Graphics.MeasureString(fileInfo.Filename, Font);
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White,p_rectangle.X,p_rectangle.Y+y,size.Width,size.Height);
                }

                e.Graphics.DrawString(fileInfo.Filename, Font, System.Drawing.Brushes.OrangeRed, new System.Drawing.Point(p_rectangle.X, p_rectangle.Y+y));	
                y+=15;
            }

            if (_informations_site_number)
            {

                // Splits on both separator kinds and keeps the last segment as the bare file name.
                string[] list = p_filename.Split('\\', '/');
                string textToDraw = list[list.Length-1];
                // Joins characters 14-15 and 16-17 of the name; names shorter than 18 characters
                // make Substring throw.
                textToDraw = "Site : " + textToDraw.Substring(14,2) + textToDraw.Substring(16,2);

                if (_affiche_back_info)
                {
                    // back info
                    size = e.Graphics.MeasureString(textToDraw, Font);
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White,p_rectangle.X,p_rectangle.Y+y,size.Width,size.Height);
                }

                e.Graphics.DrawString(textToDraw, Font, System.Drawing.Brushes.Lime, new System.Drawing.Point(p_rectangle.X, p_rectangle.Y+y));
                y+=15;
            }

            if (_informations_sol)
            {
                // Pads the sol to three digits, so 7 prints as Sol 007.
                string textToDraw = String.Format("Sol {0,3:000}",fileInfo.Sol);

                if (_affiche_back_info)
                {
                    // back info
                    size = e.Graphics.MeasureString(textToDraw, Font);
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White,p_rectangle.X,p_rectangle.Y+y,size.Width,size.Height);
                }

                e.Graphics.DrawString(textToDraw, Font, System.Drawing.Brushes.Lime, new System.Drawing.Point(p_rectangle.X, p_rectangle.Y+y));
                y+=15;
            }
        }

       
       

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown (e);

            // The right button also selects, so the context menu opens for the tile under the
            // cursor.
            if (e.Button == MouseButtons.Left || e.Button==MouseButtons.Right )
            {
                int COL=0,LINE=0;
                int x,y;

                if (_horizontal)
                {
                    //horizontal
                    x = e.X;
                    // Clicks within the first gap map to index 0; beyond it, half a gap is
                    // subtracted before dividing by the tile pitch of _image_size plus
                    // _inter_image.
                    if (x > _inter_image)
                    {
                        x -= _inter_image / 2;
                        COL = (x / (_image_size + _inter_image));
                    }
                    y = e.Y;
                    if (y > _inter_image)
                    {
                        y -= _inter_image/2;
                        LINE = (y / (_image_size + _inter_image));
                    }
                    // The scroll value counts whole columns of _image_by_line tiles, matching the
                    // index formula in PaintHorizontal.
                    _selected_index = LINE + ((COL + hScrollBar1.Value) * _image_by_line);

                    Invalidate();
                }
                else
                {
                    //vertical
                    x = e.X;
                    if (x > _inter_image)
                    {
                        x -= _inter_image / 2;
                        COL = (x / (_image_size + _inter_image));
                    }
                    y = e.Y;
                    if (y > _inter_image)
                    {
                        y -= _inter_image/2;
                        LINE = (y / (_image_size + _inter_image));
                    }
                    // Worked example with a 117 px tile and 4 per row: x=200 gives (200-5)/127=1
                    // and y=300 gives (300-5)/127=2, so with Value 1 the index is 1+(2+1)*4=13.
                    _selected_index = COL + ((LINE + vScrollBar1.Value) * _image_by_line);

                    Invalidate();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove (e);

            if ((e.Button & MouseButtons.Left) > 0)
            {
                // A click past the last tile leaves an index beyond the list, so it is
                // range-checked before the row is read; a click before any list is assigned
                // leaves an index with no list.
                if (_image_list != null && _selected_index>= 0 && _selected_index < _image_list.Rows.Count)
                    DoDragDrop(new MRCFile(((MarsRoverDatabaseDataSet.RoverImageFilesRow)_image_list.Rows[_selected_index]).FullPath),DragDropEffects.Copy);

            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel (e);
            int pos;

            // One wheel notch reports 120, so rolling up one notch lowers the scroll value by 1.
            pos = e.Delta / 120;
            // Both bars are moved whichever layout is active, and each value is clamped to between
            // 0 and its Maximum.
            pos = hScrollBar1.Value - pos;

            if (pos < 0) pos =0 ;
            if (pos > hScrollBar1.Maximum) pos = hScrollBar1.Maximum;

            hScrollBar1.Value = pos;

            pos = e.Delta / 120;
            pos = vScrollBar1.Value - pos;

            if (pos < 0) pos =0 ;
            if (pos > vScrollBar1.Maximum) pos = vScrollBar1.Maximum;

            // Setting vScrollBar1 fires vScrollBar_ValueChanged, but hScrollBar1 has no handler,
            // so the Invalidate below covers the horizontal repaint.
            vScrollBar1.Value = pos;



            Invalidate();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress (e);
        }

       

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown (e);

            // End jumps both bars to their Maximum and Home jumps them to 0; only the vertical bar
            // change triggers a repaint through its ValueChanged handler.
            if (e.KeyData == Keys.End)
            {
                hScrollBar1.Value = hScrollBar1.Maximum;
                vScrollBar1.Value = vScrollBar1.Maximum;
            }
            else
                if (e.KeyData == Keys.Home)
            {
                hScrollBar1.Value = 0;
                vScrollBar1.Value = 0;
            }
        }

        private Bitmap GetBitmapFromCache( string p_filename)
        {
            // The key is the exact path string, so two spellings of the same file are cached
            // twice.
            foreach ( cacheBitmap cb in _bitmap_cache)
            {
                if (cb.Filename == p_filename)
                {
                    Bitmap bitmap = cb.Bitmap;
                    // Moving the hit to the end marks it as most recently used; changing the list
                    // in the middle of foreach is safe here only because the method returns before
                    // the enumerator advances again.
                    _bitmap_cache.Remove(cb);
                    _bitmap_cache.Add(cb);
                    return bitmap;
                }
            }
            return null;
        }

        private void AddBitmapToCach(string p_filename,Bitmap p_bitmap)
        {
            bool found = false;

            // If the path is already cached, the new bitmap is not stored.
            foreach ( cacheBitmap cb in _bitmap_cache)
            {
                if (cb.Filename == p_filename)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                cacheBitmap cb = new cacheBitmap();
                cb.Filename = p_filename;
                cb.Bitmap = p_bitmap;

                _bitmap_cache.Add(cb);
            }

            // Once the cache holds more than three screens of tiles, one screen of the oldest
            // entries is disposed and removed; with 4x4 tiles that means over 48 entries, dropping
            // the oldest 16.
            if (_bitmap_cache.Count > _image_by_col * _image_by_line * 3)
            {
                for (int i=0;i < _image_by_col * _image_by_line;i++)
                {
                    ((cacheBitmap)_bitmap_cache[0]).Bitmap.Dispose();
                    _bitmap_cache.Remove(_bitmap_cache[0]);
                }
                GC.Collect();
            }

        }

        private void RemoveBitmapFromCach(string p_filename)
        {
            bool found = false;
            cacheBitmap cb_found = null;

            // Removes only the first entry whose path matches.
            foreach ( cacheBitmap cb in _bitmap_cache)
            {
                if (cb.Filename == p_filename)
                {
                    found = true;
                    cb_found = cb;
                    break;
                }
            }

            if (found)
            {
                _bitmap_cache.Remove(cb_found);
                GC.Collect();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);
            // Works out the layout once the control is loaded and its size is known.
            CalculeConst();

        }

        private DateTime GetDate( string p_time)
        {
            DateTime CONVERSION_TIME = new DateTime(2000,1,1,11,58,55,816);

            CONVERSION_TIME=(CONVERSION_TIME.AddSeconds(Convert.ToDouble(p_time)));

            return CONVERSION_TIME;
        }

        public MarsRoverDatabaseDataSet.RoverImageFilesDataTable ImageList
        {
            get
            {
                return _image_list;
            }
            set
            {
                // A new list recomputes the scroll range and repaints, also after load.
                _image_list = value;
                CalculeConst();
                Invalidate();
            }
        }

       
     

		/// <summary>
		/// Only vScrollBar1 is wired to this handler, so a vertical scroll repaints the grid.
		/// </summary>
		private void vScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
            Invalidate();
		}

        /// <summary>
        /// This handler and the four after it each flip one overlay flag and repaint; no cache
        /// flush is needed, because overlays are drawn fresh on every paint.
        /// </summary>
        private void solToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _informations_sol = !_informations_sol;
            Invalidate();
        }

        private void showBackFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _affiche_back_info = !_affiche_back_info;
            Invalidate();
        }

        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _informations_date = !_informations_date;
            Invalidate();
        }

        private void filenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _informations_filename = !_informations_filename;
            Invalidate();
        }

        private void siteNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _informations_site_number = !_informations_site_number;
            Invalidate();
        }

        private void filterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _informations_filter = !_informations_filter;
            Invalidate();
        }

        /// <summary>
        /// Each effect choice passes a new effect instance to SetEffect.
        /// </summary>
        private void noneEffectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetEffect(null);
        }

        private void invertEffectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetEffect(new EffectInvert());
        }

        private void edgeHEffectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetEffect(new EffectEdgeH());
        }

        private void edgeVEffectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetEffect(new EffectEdgeV());
        }

        /// <summary>
        /// Cached thumbnails carry the old effect, so the cache is emptied before repainting.
        /// </summary>
        private void SetEffect(EffectBase p_effect)
        {
            _effect = p_effect;
            foreach (cacheBitmap cb in _bitmap_cache) cb.Bitmap.Dispose();
            _bitmap_cache.Clear();
            Invalidate();
        }

        /// <summary>
        /// Pairs a file path key with the scaled, effect-applied thumbnail that the cache owns.
        /// </summary>
        private class cacheBitmap
        {
            public System.Drawing.Bitmap Bitmap;
            public string Filename="";
        }

        


        
    }
}
