/*
 * Wraps an owner-drawn, drop-down-list ComboBox so that each item shows a gradient background, a
 * text label and, if the file exists, a 16x16 icon from a path. AddItem puts a Stavka (text plus
 * value) in one list and the icon path in a parallel list at the same index. Unless BeginUpdate
 * was called, each AddItem rebinds the combo; EndUpdate rebinds once after a batch. Size, font and
 * color changes on the host are copied to the inner combo, and its SelectedIndexChanged is raised
 * again as this control's event.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace ImageCombo   
{
	/// <summary>
	/// The combo binds to the Display and SelectionObject properties by their string names, so
	/// renaming them breaks display and SelectedValue.
	/// </summary>
	class Stavka
	{
		public Stavka(string tekst, Object selObj)
		{
			DisplayString	 = tekst;
			selectedObject = selObj;
		}

		string DisplayString;
		Object selectedObject;

		public string Display
		{
			get{return DisplayString;}
			set{DisplayString = value;}
		}

		public Object SelectionObject
		{
			get{return selectedObject;}
			set{selectedObject = value;}
		}

	}
	public class ImageCombo : System.Windows.Forms.UserControl
	{
		public event EventHandler SelectedIndexChanged;

		/// <summary>
		/// Both lists must keep the same order and length, because item i of DataSourceList is
		/// drawn with icon path i of IconList.
		/// </summary>
		ArrayList DataSourceList = new ArrayList(), IconList = new ArrayList(); 
		Color SColor = new Color(),EColor = new Color(), SColorOver = new Color(),EColorOver = new Color();
		/// <summary>
		/// True between BeginUpdate and EndUpdate, so that AddItem skips rebinding.
		/// </summary>
		bool newUpdate;
		System.Windows.Forms.ComboBox comboBox;

		private System.ComponentModel.Container components = null;

		public ImageCombo()
		{
			InitializeComponent();
			newUpdate = false;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// comboBox
			// 
			this.comboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox.Location = new System.Drawing.Point(8, 24);
			this.comboBox.Name = "comboBox";
			this.comboBox.Size = new System.Drawing.Size(128, 21);
			this.comboBox.TabIndex = 0;
			this.comboBox.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.comboBox_MeasureItem);
			this.comboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
			this.comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
			// 
			// ImageCombo
			// 

			this.Controls.Add(this.comboBox);
			this.Name = "ImageCombo";
			this.ForeColorChanged += new System.EventHandler(this.ImageCombo_ForeColorChanged);
			this.Load += new System.EventHandler(this.ImageCombo_Load);
			this.SizeChanged += new System.EventHandler(this.ImageCombo_SizeChanged);
			this.FontChanged += new System.EventHandler(this.ImageCombo_FontChanged);
			this.BackColorChanged += new System.EventHandler(this.ImageCombo_BackColorChanged);

			this.ResumeLayout(false);
		}

		#endregion

		private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			// An index of -1 means there is no item to paint, for example when the list is empty.
			if (e.Index== -1)
				return;

			// The plain gradient runs at 0 degrees. The 45-degree gradient is painted over it only
			// for the selected item.
			Brush brush=new LinearGradientBrush(e.Bounds,SColor,EColor,0.0f);  
			Brush brushover=new LinearGradientBrush(e.Bounds,SColorOver,EColorOver,45.0f);  

			// One pixel is left unpainted at the bottom, which gives a line between items.
			e.Graphics.FillRectangle(brush,e.Bounds.Left,e.Bounds.Top,e.Bounds.Width,(e.Bounds.Height-1));  
			if ((e.State & DrawItemState.Selected)!=0) 
				e.Graphics.FillRectangle(brushover,e.Bounds.Left,e.Bounds.Top,e.Bounds.Width,(e.Bounds.Height -1));  

			// The text starts 20 px in, past the icon, which is drawn at Left+2 and is 18 px wide.
			RectangleF thisrect = new RectangleF(e.Bounds.Left+20,e.Bounds.Top,e.Bounds.Width-20,e.Bounds.Height);

			String text = ((Stavka)comboBox.Items[e.Index]).Display;

			try 
			{
				e.Graphics.DrawString(text, this.Font, Brushes.Blue, thisrect);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message);
			}    

			// If the path does not exist, the item shows text only.
			FileInfo fi = new FileInfo(IconList[e.Index].ToString());

			if (fi.Exists)
			{
				Icon icon = new Icon(IconList[e.Index].ToString());
				Icon ic = new Icon(icon,16,16);
				e.Graphics.DrawIcon(ic, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top - 1, 18, 18));
				ic.Dispose();
				icon.Dispose();
			}

			brush.Dispose();
			brushover.Dispose();
		}

		private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (SelectedIndexChanged != null)
				SelectedIndexChanged(this, e);
		}

		private void ImageCombo_Load(object sender, System.EventArgs e)
		{
			// The control shrinks to the combo's size, and the combo moves from its designer
			// position (8,24) to the origin.
			this.Height     = comboBox.Height;
			this.Width      = comboBox.Width;
			comboBox.Top    = 0;
			comboBox.Left   = 0;
		}

		private void ImageCombo_SizeChanged(object sender, System.EventArgs e)
		{
			comboBox.Width		= this.Width;
		}

		private void ImageCombo_FontChanged(object sender, System.EventArgs e)
		{
			comboBox.Font		= this.Font;
		}

		private void ImageCombo_ForeColorChanged(object sender, System.EventArgs e)
		{
			comboBox.ForeColor	= this.ForeColor;
		}
		public void AddItem(string displayText, string iconPath,Object selValue)
		{
			Stavka nst = new Stavka(displayText, selValue);

			DataSourceList.Add(nst);
			IconList.Add(iconPath);
			if (!newUpdate)
			{
				// The combo is set to null first and then to the same list again, so it reads the
				// items added since the last binding.
				comboBox.DataSource			= null;
				comboBox.DataSource         = DataSourceList;
				comboBox.DisplayMember      = "Display";
				comboBox.ValueMember        = "SelectionObject";
			}
		}
		public void EndUpdate()
		{
			newUpdate               = false;
			comboBox.DataSource     = null;
			comboBox.DisplayMember  = "Display";
			comboBox.ValueMember    = "SelectionObject";
			comboBox.DataSource     = DataSourceList;
		}
		public void BeginUpdate()
		{
			newUpdate               = true;
		}
		/// <summary>
		/// Clear does not reset newUpdate, so a batch started before Clear stays open.
		/// </summary>
		public void Clear()
		{
			DataSourceList.Clear();
			IconList.Clear();
			comboBox.DataSource     = null;
		}
		public Object SelectedValue()
		{
			return comboBox.SelectedValue;
		}
		private void comboBox_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e) 
		{
			// Every item is as tall as the control, which Load sets to the combo's height.
			e.ItemHeight = this.Height;
			e.ItemWidth =  this.Width;
		}
		private void ImageCombo_BackColorChanged(object sender, System.EventArgs e)
		{
			comboBox.BackColor	= this.BackColor;
		}
		/// <summary>
		/// Items bound here must still be Stavka objects with matching IconList entries, because
		/// DrawItem casts each item and indexes IconList.
		/// </summary>
		public object DataSource
		{
			get { return comboBox.DataSource; }
			set { comboBox.DataSource = value; }
		}
		/// <summary>
		/// The gradient colors are read on each draw, so a change appears at the next repaint.
		/// </summary>
		public System.Drawing.Color StartColor
		{
			get
			{
				return SColor;
			}
			set
			{
				SColor = value;
			}
		}

		public System.Drawing.Color EndColor
		{
			get
			{
				return EColor;
			}
			set
			{
				EColor = value;
			}
		}

		public System.Drawing.Color StartColorOver
		{
			get
			{
				return SColorOver;
			}
			set
			{
				SColorOver = value;
			}
		}

		public System.Drawing.Color EndColorOver
		{
			get
			{
				return EColorOver;
			}
			set
			{
				EColorOver = value;
			}
		}
	}
}
