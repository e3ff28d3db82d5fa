using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Collections;


namespace Torbetra.Windows
{
	/// <summary>
	/// Owner-draw routines for combo box items.
	/// </summary>
	internal class ComboBoxItemDrawing
	{
		//Your brushes 
		private static Brush brush_MenuBgColor = new SolidBrush(ComboBoxGlobals.MenuBgColor);
		
		//PENS
		private static Pen pen_MenuLightColor = new Pen(ComboBoxGlobals.MenuLightColor);
		
		//TEXT BRUSHES
		private static Brush textBrush_enable = new SolidBrush(ComboBoxGlobals.TextColor);
		private static Brush textBrush_disable = new SolidBrush(ComboBoxGlobals.TextDisabledColor);
		private static StringFormat sf = new StringFormat();
		private static Hashtable table_images = null;
		
		//IMAGES for comboBox items
		private static Image img_keyboar = GetImage("ComboBox.Keyboard.gif");
		
		private static Brush brush_SelectionColor = new SolidBrush(ComboBoxGlobals.SelectionColor);
		
		//PENS
		private static Pen pen_MenuDarkColor = new Pen(ComboBoxGlobals.MenuDarkColor);
		private static Pen pen_Black = new Pen(Color.Black);
		private static Pen pen_DrawCheckBox = new Pen(Color.Black,1.7f);
		
		private static Brush brush_DarkCheckBoxColor = new SolidBrush(ComboBoxGlobals.DarkCheckBoxColor);
		private static Brush brush_CheckBoxColor = new SolidBrush(ComboBoxGlobals.CheckBoxColor);
		
		
		public static void ComboBoxDrawItem(Object sender, DrawItemEventArgs e)
		{
			ComboBox combo = sender as ComboBox;
			
			if(combo == null)
				return;
			
			//background
			if( (e.State & DrawItemState.HotLight) == DrawItemState.HotLight)
			{
				DrawHotLightRect(e,combo);
			}
			else if( ((e.State & DrawItemState.Selected) == (DrawItemState.Selected))
			       && ((e.State & DrawItemState.ComboBoxEdit) == 0) )
			{
				DrawSelectionRect(e,combo);
			}
			else if( ((e.State & DrawItemState.ComboBoxEdit) != 0) && combo.Enabled)
			{
				DrawSelectionRectInTytle(e,combo);
			}
			else if( ((e.State & DrawItemState.ComboBoxEdit) != 0) && !combo.Enabled)
			{
				DrawSelectionRectInTytleDisable(e,combo);
			}
			else
			{
				e.Graphics.FillRectangle(brush_MenuBgColor,e.Bounds);
			}
			
			if( (e.State & DrawItemState.Checked) == DrawItemState.Checked )
			{
				DrawCheckBox(e,combo);
			}
			
			if(e.Index >= 0)
			{
				DrawItemText(e,combo);
				DrawItemPicture(e,combo);
			}
		}
		
		private static void DrawItemText(DrawItemEventArgs e,ComboBox combo)
		{
			string item_text = combo.Items[e.Index].ToString();
			
			if(item_text == "-")
			{
				e.Graphics.DrawLine(pen_MenuLightColor,(e.Bounds.X + ComboBoxGlobals.PIC_AREA_SIZE + 3),
				                    (e.Bounds.Y + 2),e.Bounds.Width,(e.Bounds.Y + 2));
				return;
			}
			
			sf.LineAlignment = StringAlignment.Center;
			RectangleF tRect;
			if(item_text == "Клавиатура.." || item_text == "Клавиатура" || item_text == "Keyboard" || item_text == "Keyboard..")
			{
				tRect = new Rectangle((e.Bounds.X + 16 + 4),e.Bounds.Y,e.Bounds.Width,e.Bounds.Height);
			}
			else
			{
				tRect = new Rectangle((e.Bounds.X + ComboBoxGlobals.PIC_AREA_SIZE + 2),e.Bounds.Y,e.Bounds.Width,e.Bounds.Height);
			}
			
			string itemText = item_text;
			Brush brushToUse = null;
			if(combo.Enabled)
			{
				brushToUse = textBrush_enable;
				
			}
			else
			{
				brushToUse = textBrush_disable;
			}
			
			e.Graphics.DrawString(itemText,ComboBoxGlobals.menuFont,brushToUse,tRect,sf);
		}
		
		private static void DrawPictureArea(DrawItemEventArgs e,ComboBox combo)
		{
			Rectangle r = new Rectangle((e.Bounds.X - 1),e.Bounds.Y,ComboBoxGlobals.PIC_AREA_SIZE,e.Bounds.Height);
			Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r,
			       
			       ComboBoxGlobals.MenuDarkColor2,
			       ComboBoxGlobals.MenuLightColor2,
			       180F,false);
			
			e.Graphics.FillRectangle(b,r);
			
			b.Dispose();
		}
		
		/// <summary>
		/// Get Image from resources
		/// </summary>
		private static Image GetImage(string name)
		{
			if(table_images == null)
				table_images = new Hashtable();
			
			if(table_images.Contains(name))
				return table_images[name] as Image;
			
			System.IO.Stream stream = null;
			Image image = null;
			
			stream = Assembly.GetCallingAssembly().GetManifestResourceStream(name);
			if( stream != null )
			{
				image = Image.FromStream( stream );
			}
			
			if(image != null)
				table_images.Add(name,image);
			
			return image;
		}
		
		private static void DrawItemPicture(DrawItemEventArgs e,ComboBox combo)
		{
			string item_text = combo.Items[e.Index].ToString();
			Image image = null;
			
			if(item_text == "Клавиатура.." || item_text == "Клавиатура" || item_text == "Keyboard" || item_text == "Keyboard..")
			{
				image = img_keyboar;
			}
			
			if(image != null)
			{
				int image_width = image.Width;
				int image_height = image.Height;
				
				int x_image = e.Bounds.X + 2;
				int y_image = e.Bounds.Y + (e.Bounds.Height - image_height) / 2;
				
				Rectangle rect = new Rectangle(x_image,y_image,image_width,image_height);
				e.Graphics.DrawImage(image,x_image,y_image,image_width,image_height);
			}
		}
		
		private static void DrawHotLightRect(DrawItemEventArgs e,ComboBox combo)
		{
			if(combo.Enabled)
			{
				e.Graphics.FillRectangle(brush_SelectionColor, e.Bounds);
				e.Graphics.DrawRectangle(pen_MenuDarkColor,e.Bounds.X,
				                         e.Bounds.Y,e.Bounds.Width-1,e.Bounds.Height-1);
			}
		}
		
		private static void DrawSelectionRect(DrawItemEventArgs e,ComboBox combo)
		{
			Rectangle rect = new Rectangle((e.Bounds.X - 10),e.Bounds.Y,(e.Bounds.Width + 10),(e.Bounds.Height - 1));
			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
			                                                               ComboBoxGlobals.MenuBgColor,
			                                                               ComboBoxGlobals.MenuDarkColor2,180f,false);
			
			e.Graphics.FillRectangle(brush,rect);
			e.Graphics.DrawRectangle(pen_Black,rect);
			
			brush.Dispose();
		}
		
		private static void DrawSelectionRectInTytle(DrawItemEventArgs e,ComboBox combo)
		{
			Rectangle rect = new Rectangle((e.Bounds.X - 10),e.Bounds.Y,(e.Bounds.Width + 10),e.Bounds.Height);
			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
			                                                               ComboBoxGlobals.MenuBgColor,
			                                                               ComboBoxGlobals.MenuDarkColor2,180f,false);
			
			e.Graphics.FillRectangle(brush,rect);
			brush.Dispose();
		}
		
		private static void DrawSelectionRectInTytleDisable(DrawItemEventArgs e,ComboBox combo)
		{
			Rectangle rect = new Rectangle((e.Bounds.X - 50),e.Bounds.Y,(e.Bounds.Width + 50),(e.Bounds.Height+15));
			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
			                                                               ComboBoxGlobals.MenuBgColor,
			                                                               ComboBoxGlobals.MenuDarkColor3,
			                                                               180F,false);
			
			e.Graphics.FillRectangle(brush,rect);
			brush.Dispose();
		}
		
		private static void DrawCheckBox(DrawItemEventArgs e,ComboBox combo)
		{
			int check_box_size = ComboBoxGlobals.PIC_AREA_SIZE - 5;
			
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Rectangle rect = new Rectangle((e.Bounds.X + 1),
			                               (e.Bounds.Y + (e.Bounds.Height - check_box_size) / 2),
			                               (check_box_size),
			                               (check_box_size));
			
			if( (e.State & DrawItemState.Selected) == DrawItemState.Selected )
			{
				e.Graphics.FillRectangle(brush_DarkCheckBoxColor,rect);
			}
			else
			{
				e.Graphics.FillRectangle(brush_CheckBoxColor,rect);
			}
			
			e.Graphics.DrawRectangle(pen_MenuDarkColor,rect);
			e.Graphics.DrawLine(pen_DrawCheckBox,e.Bounds.X + 7,e.Bounds.Y + 10,(e.Bounds.X + 7 + 3),(e.Bounds.Y + 10 + 4));
			e.Graphics.DrawLine(pen_DrawCheckBox,(e.Bounds.X + 7 + 3),(e.Bounds.Y + 10 + 4),(e.Bounds.X + 7 + 8),(e.Bounds.Y + 10 - 1));
		}
	}
}
