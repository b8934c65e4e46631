/*
 * Owner-drawn multi-select list box that shows each image file as a 64 by 64 thumbnail, with its
 * filename and a line of file details beside it. Files arrive through AddImage, called either
 * directly or from a drop of an MRCFile object. Each file becomes an ImageElement that loads and
 * shrinks the picture once. The Delete key removes the selected elements and ClearImage empties
 * the list, and both dispose the thumbnails they drop, so the elements own their bitmaps.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using MarsRoverCenterLibrary.Tools;

namespace MarsRoverCenterLibrary.CustomUserControl
{
	/// <summary>
	/// Summary description for ListBoxImage.
	/// </summary>
    internal class ListBoxImage : ListBox
    {
        public ListBoxImage()
        {
        }

        public class ImageElement
        {
            public string _filename;
            public Bitmap _bitmap;
            public MRCFileInformation _file_information;

            /// <summary>
            /// Loads the full image, keeps only a 64 by 64 resized copy, and disposes the full
            /// image when the using block ends.
            /// </summary>
            public ImageElement(string p_filename)
            {
                _filename = p_filename;
                using (Bitmap full = MRCImageLoader.LoadImage(_filename))
                    _bitmap = new Bitmap(full,  new System.Drawing.Size(64, 64));
                _file_information = new MRCFileInformation(_filename);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            DrawMode = DrawMode.OwnerDrawFixed;
            // Rows are 70 pixels tall so that the thumbnail, drawn 3 pixels below the row top,
            // ends at 67 and still fits.
            ItemHeight = 70;
            SelectionMode = SelectionMode.MultiExtended;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            // Skips negative indexes, which the list can raise when it has nothing to draw, and
            // any index past the last item.
            if (e.Index < 0) return;
            if (! ( e.Index < Items.Count )) return;

            ImageElement item = ( Items[e.Index] as ImageElement );

            // The highlight box is inset 1 pixel at the top and left, and the width minus 4 and
            // height minus 2 keep its outline inside the row.
            Rectangle _rc = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 4, e.Bounds.Height - 2);

            int _dx = e.Bounds.X + 1;
            int _dy = e.Bounds.Y + 1;

            if ((e.State & DrawItemState.Selected) != 0)
            {
                e.Graphics.FillRectangle(Brushes.Orange, _rc);
                e.Graphics.DrawRectangle(Pens.Red, _rc);
            }
            else
            {
                using (SolidBrush back = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(back, e.Bounds);
            }
            e.Graphics.DrawImage(item._bitmap , _dx + 2f, _dy + 2f);

            // Text starts 70 pixels from the row edge, past the thumbnail, which spans 3 to 67.
            e.Graphics.DrawString(item._filename, Font, Brushes.Black, _dx + 70, _dy + 2);

            string _info = string.Format( "{0} {1} {2} {3}" , 
                                            item._file_information.SpacecraftID , 
                                            item._file_information.Camera ,
                                            item._file_information.SpacecraftClock ,
                                            item._file_information.SiteNumber + item._file_information.DriveNumber);

            e.Graphics.DrawString(_info, Font, Brushes.Black, _dx + 70, _dy + 20);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Delete)
            {
                if (SelectedItems.Count > 0)
                {
                    // Selected items are copied first because removing from Items changes
                    // SelectedItems while it is being enumerated.
                    ArrayList _to_remove = new ArrayList();
                    foreach (object item in SelectedItems)
                    {
                        _to_remove.Add( item );
                    }
                    foreach (object item in _to_remove)
                    {
                        Items.Remove( item );
                        ((ImageElement)item)._bitmap.Dispose();
                    }
                }
            }
        }        
        
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            // Only drags that carry an MRCFile are accepted, with copy as the effect.
            if (drgevent.Data.GetDataPresent(Type.GetType("MarsRoverCenterLibrary.Tools.MRCFile")))
            {
                drgevent.Effect = DragDropEffects.Copy;
            }
            else drgevent.Effect = DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);

            MRCFile _file = (MRCFile) drgevent.Data.GetData( Type.GetType("MarsRoverCenterLibrary.Tools.MRCFile") );
              
            AddImage(_file.Filename);
        }

        public void AddImage(string p_filename)
        {
            Items.Add(new ImageElement( p_filename ) );
            Sort();
        }

        public void ClearImage()
        {
            foreach (ImageElement item in Items) item._bitmap.Dispose();
            Items.Clear();
        }
    }
}
