/*
 * Two owner-drawn list controls in this namespace draw each row as a horizontal gradient with an
 * optional 16×16 icon and a caption; this one does it for a drop-down combo box. Callers fill the
 * public DataSourceList through AddItem, then call SetDataSource to bind that list, so
 * DisplayMember and ValueMember resolve against SlikaDisplayValue properties. On every DrawItem
 * the handler reads the row at e.Index straight from DataSourceList, picks one of three gradients
 * from the item state, draws the icon if its file exists, and then draws the caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Drawing.Drawing2D;
namespace ListAndBoxImageControl
{
    public class ComboBoxImage : ComboBox
    {
        /// <summary>
        /// Start and end gradient colors for normal rows, focused rows (the "O" pair) and
        /// even-indexed alternate rows (the "A" pair), read through the public color properties
        /// when each row is drawn.
        /// </summary>
        private System.Drawing.Color _sColor;
        private System.Drawing.Color _eColor;
        private System.Drawing.Color _sColorO;
        private System.Drawing.Color _eColorO;

        private System.Drawing.Color _sColorA;
        private System.Drawing.Color _eColorA;
        private bool _Alt;
        public ArrayList DataSourceList;
        public ComboBoxImage()
        {
            // new Color() is Color.Empty, whose ARGB value is zero, so any pair left unset paints
            // a fully transparent gradient over the background drawn by DrawBackground.
            _sColor = new Color();
            _eColor = new Color();
            _sColorO = new Color();
            _eColorO = new Color();

            _sColorA = new Color();
            _eColorA = new Color();
            DataSourceList = new ArrayList();
            // WinForms raises DrawItem only when DrawMode is an owner-draw mode; in the default
            // Normal mode this handler never runs.
            this.DrawItem += new DrawItemEventHandler(ComboBoxImage_DrawItem);
        }

        private void ComboBoxImage_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Rows with no matching entry in DataSourceList are skipped, including index -1, which
            // is used when there is no current item.
            if (DataSourceList == null) return;
            if (DataSourceList.Count == 0) return;
            if (e.Index < 0) return;
            if (DataSourceList.Count <= e.Index) return;
            // The standard background goes down first, so any transparency in the chosen gradient
            // lets it show through.
            e.DrawBackground();
            // The brush rectangle starts 2 px left of the row and is 2 px wider, with angle 0 for
            // a left-to-right blend; the fill itself still uses e.Bounds.
            Brush RedOrangeGradientBrush = new LinearGradientBrush(new Rectangle(e.Bounds.Left - 2, e.Bounds.Top, e.Bounds.Width + 2, e.Bounds.Height), StartColor, EndColor, 0.0f);

            Brush RedOrangeGradientBrushOver = new LinearGradientBrush(new Rectangle(e.Bounds.Left - 2, e.Bounds.Top, e.Bounds.Width + 2, e.Bounds.Height), StartColorOver, EndColorOver, 0.0f);
            Brush RedOrangeGradientBrushAlternate = new LinearGradientBrush(new Rectangle(e.Bounds.Left - 2, e.Bounds.Top, e.Bounds.Width + 2, e.Bounds.Height), StartColorAlternate, EndColorAlternate, 0.0f);
            Brush TextBrush = new SolidBrush(this.ForeColor);

            // The edit area and drop-down rows share the same choice: focus gives the Over
            // gradient, otherwise AlternateBackColor with an even index gives the Alternate
            // gradient, otherwise the base one. Example: index 4, not focused, alternation on →
            // Alternate; index 3 → base.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
                    e.Graphics.FillRectangle(RedOrangeGradientBrushOver, e.Bounds);
                else if (AlternateBackColor && (e.Index % 2 == 0))
                    e.Graphics.FillRectangle(RedOrangeGradientBrushAlternate, e.Bounds);


                else
                    e.Graphics.FillRectangle(RedOrangeGradientBrush, e.Bounds);
            else
                if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
                e.Graphics.FillRectangle(RedOrangeGradientBrushOver, e.Bounds);
            else if (AlternateBackColor && (e.Index % 2 == 0))
                e.Graphics.FillRectangle(RedOrangeGradientBrushAlternate, e.Bounds);


            else
                e.Graphics.FillRectangle(RedOrangeGradientBrush, e.Bounds);



            // Every entry in DataSourceList must be a SlikaDisplayValue, or this cast throws an
            // InvalidCastException while the row is being painted. A relative ImagePath resolves
            // against the process's current directory.
            FileInfo imgPath = new FileInfo(((SlikaDisplayValue)(DataSourceList[e.Index])).ImagePath);
            if (imgPath.Exists)
            {
                // The icon is loaded from disk on every paint and disposed right after drawing;
                // its 16×16 box starts 1 px above the row top.
                Image img = Image.FromFile(imgPath.FullName);
                e.Graphics.DrawImage(img, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top - 1, 16, 16));
                // The caption starts 20 px in: a 2 px margin, the 16 px icon and a 2 px gap.
                // Without an icon it starts at the 2 px margin.
                e.Graphics.DrawString(((SlikaDisplayValue)(DataSourceList[e.Index])).Display, e.Font, TextBrush, new Rectangle(e.Bounds.Left + 20, e.Bounds.Top, e.Bounds.Width - 20, e.Bounds.Height));
                img.Dispose();
            }
            else
                e.Graphics.DrawString(((SlikaDisplayValue)(DataSourceList[e.Index])).Display, e.Font, TextBrush, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top, e.Bounds.Width - 2, e.Bounds.Height));

            // All four GDI+ brushes are created on every paint, so each one is disposed here.
            RedOrangeGradientBrush.Dispose();
            RedOrangeGradientBrushOver.Dispose();
            RedOrangeGradientBrushAlternate.Dispose();
            TextBrush.Dispose();
        }

        public Color StartColor
        {
            set { _sColor = value; }
            get { return _sColor; }
        }
        public Color StartColorOver
        {
            set { _sColorO = value; }
            get { return _sColorO; }
        }
        public System.Drawing.Color EndColor
        {
            set { _eColor = value; }
            get { return _eColor; }
        }
        public System.Drawing.Color EndColorOver
        {
            set { _eColorO = value; }
            get { return _eColorO; }
        }
        public System.Drawing.Color StartColorAlternate
        {
            set { _sColorA = value; }
            get { return _sColorA; }
        }
        public System.Drawing.Color EndColorAlternate
        {
            set { _eColorA = value; }
            get { return _eColorA; }
        }
        public bool AlternateBackColor
        {
            get { return _Alt; }
            set { _Alt = value; }
        }
        /// <summary>
        /// Entries are appended only to DataSourceList; the control does not show them until
        /// SetDataSource binds the list.
        /// </summary>
        public void AddItem(String slikaPath, String display, String selectValue)
        {
            DataSourceList.Add((new SlikaDisplayValue(slikaPath, display, selectValue)));
        }
        /// <summary>
        /// This entry gets the default icon path "App.ico".
        /// </summary>
        public void AddItem(String display, String selectedValue)
        {
            DataSourceList.Add((new SlikaDisplayValue(display, selectedValue)));
        }

        /// <summary>
        /// ArrayList raises no change notifications, so call this again after each batch of AddItem
        /// calls. Clearing DataSource first makes reassigning the same list count as a new binding.
        /// "Display" and "Selected" name the SlikaDisplayValue properties.
        /// </summary>
        public void SetDataSource()
        {
            this.DataSource = null;
            this.DisplayMember = "Display";
            this.ValueMember = "Selected";
            this.DataSource = this.DataSourceList;
        }
    }
}
